/*
 * Decompresses a block-structured, Huffman-coded stream. Inflate pumps 4096-byte chunks from an
 * InflateReader into the output until a read returns zero. InflateReader pulls bits through a
 * BitReader, parses block headers, picks or builds decoding trees through DeflateTables, and
 * decodes literals and back-references. Every output byte is mirrored into a SlidingWindow so that
 * later matches can copy from history. The reader's fields carry decoding state between Read
 * calls, so a block or a match can stop partway through one caller buffer and resume in the next.
 */
using System;
using System.IO;

/// <summary>
/// Decompresses packed streams.
/// </summary>
internal sealed class Inflater
{
    #region Internal Method(s)
    /// <summary>
    /// Decompresses the whole input stream into the output stream.
    /// </summary>
    public static void Inflate(Stream input, Stream output)
    {
        // A Read result of zero means decoding has finished, and every earlier chunk has already
        // been written by then.
        byte[] buffer = new byte[4096];
        InflateReader reader = new InflateReader(input);
        int read;
        while ((read = reader.Read(buffer, 0, buffer.Length)) > 0)
        {
            output.Write(buffer, 0, read);
        }
    }
    #endregion Internal Method(s)

    #region InflateReader
    public sealed class InflateReader
    {
        /// <summary>
        /// Holds recent output for back-references, and ReadFromBlock rejects any match that
        /// reaches beyond Size or beyond the bytes written so far.
        /// </summary>
        private readonly SlidingWindow window = new SlidingWindow(32769);
        private readonly BitReader bits;
        private HuffmanTables tables;
        /// <summary>
        /// -1 means no block is active, so the next Read parses a header first. It is reset to -1
        /// whenever the current block yields no more bytes.
        /// </summary>
        private int blockType = -1;
        /// <summary>
        /// matchDistance and matchLength keep a back-reference that did not fit in the caller's
        /// buffer, and CopyMatch resumes it at the start of the next ReadFromBlock.
        /// </summary>
        private int matchDistance = -1;
        private bool isFinalBlock;
        private int storedRemaining;
        private bool finished;
        private int matchLength;
        /// <summary>
        /// Set when symbol 256 is decoded. For raw-copy blocks it is set at header time, because
        /// those blocks end by byte count instead.
        /// </summary>
        private bool endOfBlock;

        public InflateReader(Stream input)
        {
            bits = new BitReader(input);
        }

        /// <summary>
        /// Reads up to count decompressed bytes into the buffer.
        /// </summary>
        public int Read(byte[] buffer, int offset, int count)
        {
            // Once finished is set it stays set, so later calls return 0 without touching the
            // input.
            if (count == 0 || finished)
                return 0;

            int total = 0;
            while (total < count)
            {
                // A header read that returns false, because the final-block flag was already seen,
                // marks the reader finished.
                while (blockType < 0 && !finished)
                    finished = !ReadBlockHeader();

                if (finished)
                    break;

                // A zero result means the current block is exhausted, so blockType is cleared and
                // the loop reads the next header. For example, a request for 100 bytes where the
                // block ends after 30 yields 30, then 0, and decoding then carries on in the
                // following block.
                int read = ReadFromBlock(buffer, offset + total, count - total);
                if (read > 0)
                    total += read;
                else
                    blockType = -1;
            }
            return total;
        }

        private bool ReadBlockHeader()
        {
            // After the block flagged as final has been used up, no further header is parsed.
            if (isFinalBlock)
                return false;

            // The header is one final-block bit followed by a three-bit block type.
            isFinalBlock = bits.ReadBits(1) > 0;
            blockType = bits.ReadBits(3);

            if (blockType == 3)
            {
                // Raw-copy block: the remaining bits of the current byte are dropped so that the
                // length and the data are read byte-aligned.
                bits.AlignToByte();
                storedRemaining = bits.ReadBits(16) ^ 36669;
                tables = null;
                endOfBlock = true;
            }
            else if (blockType == 6)
            {
                storedRemaining = 0;
                // Fixed-code block: uses the shared prebuilt FixedTables instead of building
                // trees.
                tables = DeflateTables.FixedTables;
                endOfBlock = false;
            }
            else if (blockType == 4)
            {
                Size2[] literalCodes, distanceCodes;
                // Dynamic block: code lengths are read from the stream and turned into fresh trees
                // that serve this block only.
                ReadDynamicCodes(bits, out literalCodes, out distanceCodes);
                storedRemaining = 0;
                tables = DeflateTables.BuildTables(literalCodes, distanceCodes);
                endOfBlock = false;
            }
            return true;
        }

        private int ReadFromBlock(byte[] buffer, int offset, int count)
        {
            int start = offset;

            // Raw bytes go straight from the stream into the caller buffer and are also pushed
            // into the window so that later coded blocks can reference them. Returning 0 once
            // storedRemaining reaches 0 ends the block.
            if (blockType == 3)
            {
                if (storedRemaining > 0)
                {
                    int length = Math.Min(count, storedRemaining);
                    bits.ReadRawBytes(buffer, offset, length);
                    window.Write(buffer, offset, length);
                    storedRemaining -= length;
                    count -= length;
                    offset += length;
                }
                return offset - start;
            }

            if (endOfBlock)
                return offset - start;

            // Finish a match left over from the previous call before decoding new symbols.
            if (matchLength > 0)
                CopyMatch(buffer, ref offset, ref count);

            while (count > 0)
            {
                // Symbols below 256 are literal bytes, 256 ends the block, and 257 to 285 start a
                // length/distance match.
                int symbol = DecodeSymbol(bits, tables.LiteralTree);
                endOfBlock = symbol == 256;
                if (endOfBlock)
                    break;

                if (symbol < 256)
                {
                    buffer[offset++] = (byte)symbol;
                    window.WriteByte((byte)symbol);
                    count -= 1;
                }
                else if (symbol <= 285)
                {
                    int length = ReadLength(bits, symbol);
                    matchDistance = ReadDistance(bits, tables.DistanceTree);
                    // The distance must be at least 1 and must not reach past the window or before
                    // the first byte ever produced. For example, after 10 bytes of output a
                    // distance of 11 is rejected.
                    if (matchDistance < 1 || matchDistance > window.Size || matchDistance > window.TotalWritten)
                        throw new InvalidDataException("Invalid match distance in compressed data.");
                    matchLength = length;
                    // CopyMatch may stop early when count runs out, leaving the rest in
                    // matchLength for the next call.
                    CopyMatch(buffer, ref offset, ref count);
                }
            }
            return offset - start;
        }

        private void CopyMatch(byte[] buffer, ref int offset, ref int count)
        {
            // Only as many bytes as the caller buffer has room for are copied now. The history
            // chunk is capped at matchDistance because, when the length exceeds the distance, the
            // match overlaps its own output and repeats the last distance bytes.
            int length = Math.Min(matchLength, count);
            byte[] chunk = window.CopyFromHistory(matchDistance, Math.Min(length, matchDistance));
            count = count - length;
            matchLength -= length;

            // Repeating the chunk reproduces overlapping matches. With distance 2, length 5 and
            // history ending "ab", the chunk "ab" is copied twice and then one more byte, giving
            // "ababa". Each copy is also appended to the window so that history keeps pace with
            // output.
            while (length > chunk.Length)
            {
                Array.Copy(chunk, 0, buffer, offset, chunk.Length);
                offset = offset + chunk.Length;
                length -= chunk.Length;
                window.Write(chunk, 0, chunk.Length);
            }

            Array.Copy(chunk, 0, buffer, offset, length);
            offset = offset + length;
            window.Write(chunk, 0, length);
        }

        /// <summary>
        /// Skips the given number of decompressed bytes. Returns true if all were skipped.
        /// </summary>
        public bool Skip(int count)
        {
            // Skipped bytes are decoded into a scratch buffer, at most 1024 per Read. It returns
            // false if the data ends first, for example when 3000 bytes are requested but only
            // 2500 remain.
            byte[] buffer = new byte[1024];
            int read;
            while (count > 0 && (read = Read(buffer, 0, Math.Min(1024, count))) > 0)
            {
                count = count - read;
            }
            return count <= 0;
        }

        /// <summary>
        /// Reads and discards the rest of the data.
        /// </summary>
        public void Drain()
        {
            // Decodes every remaining block into a scratch buffer and discards the result.
            byte[] buffer = new byte[1024];
            while (Read(buffer, 0, 1024) > 0)
            {
            }
        }

        private static int DecodeSymbol(BitReader input, HuffmanNode node)
        {
            // Each bit picks a child, 1 for Right and 0 for Left, until a leaf is reached. A
            // missing child means the bit sequence matches no code.
            while (node != null && !node.IsLeaf)
            {
                node = input.ReadBits(1) > 0 ? node.Right : node.Left;
            }
            if (node == null)
                throw new InvalidDataException("Invalid code in compressed data.");
            return node.Value;
        }

        private static int ReadLength(BitReader input, int symbol)
        {
            int baseLength, extraBits;
            // Extra bits are added to the base length. A symbol with no extra bits maps to its
            // base length alone.
            DeflateTables.GetLengthCode(symbol, out baseLength, out extraBits);
            if (extraBits > 0)
                return baseLength + input.ReadBits(extraBits);
            return baseLength;
        }

        private static int ReadDistance(BitReader input, HuffmanNode tree)
        {
            int symbol = DecodeSymbol(input, tree);
            int baseDistance = DeflateTables.LengthBase[symbol];
            int extraBits = DeflateTables.LengthExtraBits[symbol];
            if (extraBits <= 0)
                return baseDistance;
            return baseDistance + input.ReadBits(extraBits);
        }

        private void ReadDynamicCodes(BitReader input, out Size2[] literalCodes, out Size2[] distanceCodes)
        {
            // The header gives the literal/length code count (257 plus 5 bits), the distance code
            // count (1 plus 5 bits) and how many code-length-code lengths follow (4 plus 4 bits).
            int literalCount = input.ReadBits(5) + 257;
            int distanceCount = input.ReadBits(5) + 1;
            int codeLengthCount = input.ReadBits(4) + 4;
            int[] order = DeflateTables.CodeLengthOrder;
            int[] codeLengthLengths = new int[19];

            // Lengths arrive in the permuted CodeLengthOrder. Entries that are not sent stay 0.
            for (int i = 0; i < codeLengthCount; i++)
            {
                codeLengthLengths[order[i]] = input.ReadBits(3);
            }

            HuffmanNode codeLengthTree = DeflateTables.BuildTree(DeflateTables.CodesFromLengths(codeLengthLengths));
            // Literal and distance lengths are read as one run, so a repeat code may cross from
            // one set into the other. The array is then split at literalCount.
            int[] lengths = ReadCodeLengths(input, codeLengthTree, literalCount + distanceCount);

            literalCodes = new Size2[literalCount];
            for (int i = 0; i < literalCount; i++)
            {
                literalCodes[i].Height = lengths[i];
            }
            DeflateTables.AssignCanonicalCodes(literalCodes);

            distanceCodes = new Size2[distanceCount];
            for (int i = 0; i < distanceCount; i++)
            {
                distanceCodes[i].Height = lengths[i + literalCount];
            }
            DeflateTables.AssignCanonicalCodes(distanceCodes);
        }

        private static int[] ReadCodeLengths(BitReader input, HuffmanNode tree, int count)
        {
            int[] lengths = new int[count];
            int index = 0;
            while (index < count)
            {
                int symbol = DecodeSymbol(input, tree);
                // Symbols 0 to 15 are literal lengths. 16 repeats the previous length 3 to 6
                // times, so it is invalid as the first entry. 17 and 18 produce runs of zeros (3
                // to 10 and 11 to 138) by skipping entries, which relies on the new array being
                // zero-filled.
                if (symbol < 16)
                {
                    lengths[index] = symbol;
                }
                else if (symbol == 16)
                {
                    int repeat = input.ReadBits(2) + 3;
                    if (index == 0 || index + repeat > count)
                        throw new InvalidDataException("Invalid code length repeat in compressed data.");
                    for (int i = 0; i < repeat; i++)
                    {
                        lengths[index + i] = lengths[index - 1];
                    }
                    // Adding repeat minus one, plus the shared index++ below, moves past the whole
                    // run. For example, at index 4 a run of 5 zeros leaves index at 9.
                    index += repeat - 1;
                }
                else if (symbol == 17)
                {
                    int zeros = input.ReadBits(3) + 3;
                    if (index + zeros > count)
                        throw new InvalidDataException("Invalid code length repeat in compressed data.");
                    index += zeros - 1;
                }
                else if (symbol == 18)
                {
                    int zeros = input.ReadBits(7) + 11;
                    if (index + zeros > count)
                        throw new InvalidDataException("Invalid code length repeat in compressed data.");
                    index += zeros - 1;
                }
                index++;
            }
            return lengths;
        }
    }
    #endregion InflateReader

    #region BitReader
    /// <summary>
    /// Reads bits least-significant first from a byte stream, buffering only what each call needs.
    /// Position counts the bits consumed, including bits dropped by AlignToByte.
    /// </summary>
    private sealed class BitReader
    {
        private uint bitBuffer;
        private int bitOffset;
        private int bitCount;
        private readonly Stream stream;
        internal long Position;

        internal BitReader(Stream stream)
        {
            this.stream = stream;
        }

        internal int ReadBits(int count)
        {
            Position += count;
            int needed = count - (bitCount - bitOffset);
            while (needed > 0)
            {
                // At end of stream ReadByte returns -1, and the checked cast to uint then throws
                // OverflowException instead of putting bits of -1 into the buffer.
                bitBuffer |= checked((uint)stream.ReadByte()) << bitCount;
                bitCount += 8;
                needed -= 8;
            }

            // Bits are taken from bitOffset upward. With an empty buffer, ReadBits(3) loads one
            // byte and returns its low 3 bits, and a following ReadBits(5) returns the high 5
            // without reading more.
            int result = (int)(bitBuffer >> bitOffset) & ((1 << count) - 1);
            bitOffset += count;

            // When every buffered bit has been used, the buffer is cleared. Otherwise consumed
            // whole bytes are shifted out so the buffer holds only the unread bits and part of a
            // byte.
            if (bitCount == bitOffset)
            {
                bitCount = bitOffset = 0;
                bitBuffer = 0u;
                return result;
            }

            if (bitOffset >= 8)
            {
                bitBuffer >>= bitOffset;
                bitCount -= bitOffset;
                bitOffset = 0;
            }
            return result;
        }

        internal void AlignToByte()
        {
            // ReadBits loads only the bytes it needs, so fewer than 8 unread bits can remain here,
            // and dropping them reaches a byte boundary without losing whole bytes. ReadRawBytes
            // can then read straight from the stream.
            if (bitCount != bitOffset)
                Position += bitCount - bitOffset;
            bitCount = bitOffset = 0;
            bitBuffer = 0u;
        }

        internal void ReadRawBytes(byte[] buffer, int offset, int count)
        {
            int read = 0;
            while (read < count)
            {
                // Stream.Read may return fewer bytes than requested, so this loops. A return of 0
                // before count is reached throws EndOfStreamException.
                int n = stream.Read(buffer, offset + read, count - read);
                if (n <= 0)
                    throw new EndOfStreamException();
                read += n;
            }
            Position += read << 3;
        }
    }
    #endregion BitReader

    #region SlidingWindow
    /// <summary>
    /// Circular buffer of the most recent output. position is the next write slot, and TotalWritten
    /// counts every byte ever written, which limits how far back a match may reach early in the
    /// stream.
    /// </summary>
    private sealed class SlidingWindow
    {
        private byte[] data;
        private int position;
        internal int Size;
        internal long TotalWritten;

        internal SlidingWindow(int size)
        {
            Size = size;
            data = new byte[size];
        }

        internal void WriteByte(byte value)
        {
            data[position++] = value;
            if (position >= Size)
                position = 0;
            TotalWritten++;
        }

        internal void Write(byte[] source, int offset, int count)
        {
            TotalWritten += count;

            // A write at least as long as the window copies only its last Size bytes and resets
            // position to 0.
            if (count >= Size)
            {
                Array.Copy(source, offset + count - Size, data, 0, Size);
                position = 0;
                return;
            }

            // A write that crosses the end is split in two. For example, with Size 10, position 8
            // and count 5, it copies 2 bytes to slots 8 and 9 and 3 bytes to slots 0 to 2, leaving
            // position at 3.
            if (position + count > Size)
            {
                int first = Size - position;
                int rest = position + count - Size;
                Array.Copy(source, offset, data, position, first);
                Array.Copy(source, offset + first, data, 0, rest);
                position = rest;
                return;
            }

            Array.Copy(source, offset, data, position, count);
            position += count;
            if (position == Size)
                position = 0;
        }

        internal byte[] CopyFromHistory(int distance, int length)
        {
            byte[] result = new byte[length];
            // A distance larger than position reaches back past slot 0, so the read starts near
            // the end of data. For example, with Size 10, position 2, distance 5 and length 4, it
            // copies slots 7 to 9 and then slot 0.
            if (position < distance)
            {
                int wrapped = distance - position;
                if (wrapped >= length)
                {
                    Array.Copy(data, Size - wrapped, result, 0, length);
                }
                else
                {
                    Array.Copy(data, Size - wrapped, result, 0, wrapped);
                    Array.Copy(data, 0, result, wrapped, length - wrapped);
                }
            }
            else
            {
                Array.Copy(data, position - distance, result, 0, length);
            }
            return result;
        }
    }
    #endregion SlidingWindow
}
