// Own code of the client, written from its caller (etiquetasHelper.crearEAN13): draws an EAN-13
// barcode. The 13 digits are given in four parts (2 + 5 + 5 + 1); the first digit chooses the
// odd/even patterns of the left half, as the standard has it. The bars start at the top of the
// bitmap after a quiet zone of 9 modules; the digits are written under them.
using System.Drawing;

namespace TPV
{
    public class Ean13
    {
        // Nominal module (narrowest bar) of 0.33 mm, in pixels at 96 dpi, before Scale.
        private const float ModuloNominal = 0.33f / 25.4f * 96f;
        private const int ZonaClara = 9;
        private const int AltoBarras = 50;

        // Patterns of the digits 0-9 (1 = bar): set A (odd parity), set B (even) and set C (right half).
        private static readonly string[] CodigoA = { "0001101", "0011001", "0010011", "0111101", "0100011", "0110001", "0101111", "0111011", "0110111", "0001011" };
        private static readonly string[] CodigoB = { "0100111", "0110011", "0011011", "0100001", "0011101", "0111001", "0000101", "0010001", "0001001", "0010111" };
        private static readonly string[] CodigoC = { "1110010", "1100110", "1101100", "1000010", "1011100", "1001110", "1010000", "1000100", "1001000", "1110100" };
        // Sets of the six left digits for each first digit (A or B).
        private static readonly string[] Paridad = { "AAAAAA", "AABABB", "AABBAB", "AABBBA", "ABAABB", "ABBAAB", "ABBBAA", "ABABAB", "ABABBA", "ABBABA" };

        public float Scale { get; set; } = 1f;

        public string CountryCode { get; set; }

        public string ManufacturerCode { get; set; }

        public string ProductCode { get; set; }

        public string ChecksumDigit { get; set; }

        /// <summary>
        /// The barcode in black on white.
        /// </summary>
        public Bitmap CreateBitmap()
        {
            string digitos = CountryCode + ManufacturerCode + ProductCode + ChecksumDigit;
            string modulos = Modulos(digitos);
            float modulo = ModuloNominal * Scale;
            float alto = AltoBarras * modulo;
            Bitmap bmp = new Bitmap((int)System.Math.Ceiling((modulos.Length + 2 * ZonaClara) * modulo), (int)System.Math.Ceiling(alto + 10 * modulo));
            using (Graphics g = Graphics.FromImage(bmp))
            using (Font f = new Font(FontFamily.GenericMonospace, 6 * modulo, GraphicsUnit.Pixel))
            {
                g.Clear(Color.White);
                for (int i = 0; i < modulos.Length; i++)
                    if (modulos[i] == '1')
                        g.FillRectangle(Brushes.Black, (ZonaClara + i) * modulo, 0, modulo, alto);
                g.DrawString(digitos.Substring(0, 1), f, Brushes.Black, 2 * modulo, alto);
                g.DrawString(digitos.Substring(1, 6), f, Brushes.Black, (ZonaClara + 4) * modulo, alto);
                g.DrawString(digitos.Substring(7), f, Brushes.Black, (ZonaClara + 50) * modulo, alto);
            }
            return bmp;
        }

        /// <summary>
        /// The 95 modules: guard, six left digits, centre guard, six right digits, guard.
        /// </summary>
        private static string Modulos(string digitos)
        {
            string paridad = Paridad[digitos[0] - '0'];
            string s = "101";
            for (int i = 1; i <= 6; i++)
                s += (paridad[i - 1] == 'A' ? CodigoA : CodigoB)[digitos[i] - '0'];
            s += "01010";
            for (int i = 7; i <= 12; i++)
                s += CodigoC[digitos[i] - '0'];
            return s + "101";
        }
    }
}
