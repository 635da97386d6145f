// Stand-in for ConnectCode.BarcodeFonts2D.PDF417, ConnectCode's encoder for its PDF417 barcode
// font: the symbol is made by ZXing.Net and given back as text, one line per symbol row and one
// character per module, a full block for a bar and a space for a gap, so that drawing the text
// shows the barcode.
using System.Collections.Generic;
using System.Text;
using ZXing;
using ZXing.Common;
using ZXing.PDF417;
using ZXing.PDF417.Internal;

namespace ConnectCode.BarcodeFonts2D
{
    /// <summary>
    /// Encodes a text as a PDF417 symbol for drawing with a barcode font.
    /// </summary>
    public class PDF417
    {
        private const char Bar = '\u2588';
        private const char Gap = ' ';

        private readonly string data;
        private readonly int compaction;
        private readonly int errorLevel;
        private readonly int aspectRatio;

        /// <summary>
        /// The text to encode with its compaction (0 automatic, 1 text, 2 byte, 3 numeric), its
        /// error correction level (0 to 8, any other value chooses it by the data) and its aspect
        /// ratio (1 to 4, any other value chooses it by the data).
        /// </summary>
        public PDF417(string data, int compaction, int errorLevel, int aspectRatio)
        {
            this.data = data ?? string.Empty;
            this.compaction = compaction;
            this.errorLevel = errorLevel;
            this.aspectRatio = aspectRatio;
        }

        /// <summary>
        /// The symbol as lines of bar and gap characters, top row first.
        /// </summary>
        public string Encode()
        {
            var hints = new Dictionary<EncodeHintType, object>
            {
                { EncodeHintType.MARGIN, 0 },
                { EncodeHintType.PDF417_COMPACTION, compaction >= 0 && compaction <= 3 ? (Compaction)compaction : Compaction.AUTO },
                { EncodeHintType.ERROR_CORRECTION, errorLevel >= 0 && errorLevel <= 8 ? (PDF417ErrorCorrectionLevel)errorLevel : PDF417ErrorCorrectionLevel.AUTO },
                { EncodeHintType.PDF417_ASPECT_RATIO, aspectRatio >= 1 && aspectRatio <= 4 ? (PDF417AspectRatio)aspectRatio : PDF417AspectRatio.AUTO }
            };
            BitMatrix matrix = new PDF417Writer().encode(data, BarcodeFormat.PDF_417, 0, 0, hints);

            // The writer repeats each symbol row to give it height; the text keeps each row once,
            // and two neighbouring symbol rows always differ in their row indicators.
            var text = new StringBuilder();
            string previous = null;
            var line = new StringBuilder(matrix.Width);
            for (int y = 0; y < matrix.Height; y++)
            {
                line.Length = 0;
                for (int x = 0; x < matrix.Width; x++)
                {
                    line.Append(matrix[x, y] ? Bar : Gap);
                }
                string row = line.ToString();
                if (row == previous)
                {
                    continue;
                }
                if (previous != null)
                {
                    text.Append("\r\n");
                }
                text.Append(row);
                previous = row;
            }
            return text.ToString();
        }
    }
}
