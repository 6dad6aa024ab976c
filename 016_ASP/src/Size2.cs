/// <summary>
/// Mutable integer width and height, copied on each assignment as a struct.
/// </summary>
internal struct Size2
{
    public int Width;

    public int Height;
}
