/*
 * Turns the text of a certificate QR code into the values the pages show, and builds a view of the
 * certificate's own fields. The constructor does all the decoding in one pass. It strips the
 * prefix, reverses Base45 and zlib, reads the COSE_Sign1 and then its payload as the claims map.
 * It keeps the certificate map for GetDataFrame. The get-only properties are fixed once the
 * constructor returns. WaningColor is worked out again from the clock on each read.
 */
using System;
using System.IO;
using System.IO.Compression;
using PeterO.Cbor;
using Xamarin.Forms;

namespace edccWallet
{
    /// <summary>
    /// Claims of the certificate's CWT that the pages show.
    /// </summary>
    public class Cwt
    {
        public string Issuer { get; set; }
        public DateTime IssueAt { get; set; }
    }

    /// <summary>
    /// An EU Digital COVID Certificate read from the text of its QR code: "HC1:", Base45, zlib,
    /// then a COSE_Sign1 whose payload is the CWT claims map. The signature is not checked.
    /// Any other text throws.
    /// </summary>
    public class EUCertificate
    {
        /// <summary>
        /// Two-letter codes of the EU member states, upper case.
        /// </summary>
        public static string[] EUCodes = {
            "AT", "BE", "BG", "CY", "CZ", "DE", "DK", "EE", "ES", "FI", "FR", "GR", "HR", "HU",
            "IE", "IT", "LT", "LU", "LV", "MT", "NL", "PL", "PT", "RO", "SE", "SI", "SK" };

        private const string Base45Alphabet = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ $%*+-./:";
        private readonly CBORObject _certificate;

        public EUCertificate(string code)
        {
            if (!code.StartsWith("HC1:"))
                throw new FormatException("The code is not an EU Digital COVID Certificate");
            CBORObject coseSign1 = CBORObject.DecodeFromBytes(Inflate(Base45Decode(code.Substring(4))));
            // Index 2 of the COSE_Sign1 array is the payload, a byte string holding the CWT
            // claims. keepkeyorder keeps every map's keys in encoded order, so GetDataFrame lists
            // the fields in the order they were written.
            CBORObject claims = CBORObject.DecodeFromBytes(coseSign1[2].GetByteString(), new CBOREncodeOptions("keepkeyorder=true"));
            // Claim -260 is the health certificate claim, and its key 1 holds the certificate map
            // that all later reads use.
            _certificate = claims[-260][1];

            CertificateCode = code;
            // CWT claim 1 is the issuer, 6 the issue time and 4 the expiry, each in Unix seconds.
            // A missing claim gives null here, and the calls on it throw.
            Cwt = new Cwt { Issuer = claims[1].AsString(), IssueAt = FromSeconds(claims[6]) };
            ValidUntil = FromSeconds(claims[4]);
            // A missing given or family name gives an empty part, and Trim removes the space left
            // over: only fn "Muster" gives "Muster".
            FullName = $"{_certificate["nam"]["gn"]?.AsString()} {_certificate["nam"]["fn"]?.AsString()}".Trim();
            // The first key found decides, in the order v, t, r, so a map holding both v and t
            // counts as Vaccination.
            CertificateType = _certificate.ContainsKey("v") ? "Vaccination"
                : _certificate.ContainsKey("t") ? "Test"
                : _certificate.ContainsKey("r") ? "Recovery"
                : throw new FormatException("The certificate holds no vaccination, test or recovery");
        }

        public string CertificateCode { get; }
        public Cwt Cwt { get; }
        public string FullName { get; }
        public string CertificateType { get; }
        public DateTime ValidUntil { get; }

        /// <summary>
        /// Colours of the list row: [0] for the name, [1] for the date; both red once expired.
        /// </summary>
        public Color[] WaningColor => ValidUntil < DateTime.UtcNow
            ? new[] { Color.Red, Color.Red }
            : new[] { Color.Black, Color.Green };

        /// <summary>
        /// The certificate's fields, label and value, as they stand in it.
        /// </summary>
        public Frame GetDataFrame()
        {
            var fields = new StackLayout();
            AddFields(fields, _certificate);
            return new Frame { Content = fields, Margin = 5 };
        }

        /// <summary>
        /// Walks the map recursively in key order. A nested map or array gets a bold heading, then
        /// its contents. A scalar gets one row of italic key and value. Example: {"nam": {"fn":
        /// "Kowalski"}} gives the heading "nam", then the row "fn Kowalski". Keys are read with
        /// AsString, so they must be text.
        /// </summary>
        private static void AddFields(StackLayout fields, CBORObject map)
        {
            foreach (CBORObject key in map.Keys)
            {
                CBORObject value = map[key];
                if (value.Type == CBORType.Map || value.Type == CBORType.Array)
                {
                    fields.Children.Add(new Label { Text = key.AsString(), FontAttributes = FontAttributes.Bold });
                    // A map is wrapped in a one-element array so maps and arrays share this loop.
                    // Each array element is walked as a map, as with the list under v.
                    foreach (CBORObject entry in value.Type == CBORType.Map ? new[] { value } : value.Values)
                        AddFields(fields, entry);
                }
                else
                {
                    fields.Children.Add(new StackLayout
                    {
                        Orientation = StackOrientation.Horizontal,
                        Children = {
                            new Label { Text = key.AsString(), FontAttributes = FontAttributes.Italic },
                            new Label { Text = value.Type == CBORType.TextString ? value.AsString() : value.ToString() }
                        }
                    });
                }
            }
        }

        private static DateTime FromSeconds(CBORObject seconds)
        {
            // Example: 1622505600 seconds gives 2021-06-01 00:00 UTC.
            return DateTimeOffset.FromUnixTimeSeconds(seconds.AsInt64Value()).UtcDateTime;
        }

        /// <summary>
        /// Each group of three characters carries two bytes, least significant character first:
        /// value = c0 + c1·45 + c2·45². "QED" gives 26 + 14·45 + 13·2025 = 26981 = 0x6965, written
        /// as 0x69 then 0x65. A final group of two characters carries one byte.
        /// </summary>
        private static byte[] Base45Decode(string text)
        {
            var bytes = new MemoryStream();
            for (int i = 0; i < text.Length; i += 3)
            {
                int length = Math.Min(3, text.Length - i);
                int value = 0;
                for (int j = length - 1; j >= 0; j--)
                {
                    int digit = Base45Alphabet.IndexOf(text[i + j]);
                    if (digit < 0)
                        throw new FormatException("Not a Base45 character: " + text[i + j]);
                    value = value * 45 + digit;
                }
                // A lone last character cannot carry a byte. The limits reject groups that
                // overflow: ":::" gives 44 + 44·45 + 44·2025 = 91124, which is above 0xFFFF.
                if (length == 1 || value > (length == 3 ? 0xFFFF : 0xFF))
                    throw new FormatException("Not a Base45 text");
                if (length == 3)
                    bytes.WriteByte((byte)(value >> 8));
                bytes.WriteByte((byte)value);
            }
            return bytes.ToArray();
        }

        /// <summary>
        /// Inflates zlib data: its two header bytes, then deflate.
        /// </summary>
        private static byte[] Inflate(byte[] zlib)
        {
            // Fewer than two input bytes make the MemoryStream constructor throw.
            using (var deflate = new DeflateStream(new MemoryStream(zlib, 2, zlib.Length - 2), CompressionMode.Decompress))
            using (var inflated = new MemoryStream())
            {
                deflate.CopyTo(inflated);
                return inflated.ToArray();
            }
        }
    }
}
