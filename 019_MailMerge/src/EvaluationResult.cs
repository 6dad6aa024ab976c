/// <summary>What the user chose in the <see cref="EvaluationDialog"/>.</summary>
internal enum EvaluationResult
{
	Buy,
	Evaluate,
	Cancel,
	Exit,
	Continue,
}
