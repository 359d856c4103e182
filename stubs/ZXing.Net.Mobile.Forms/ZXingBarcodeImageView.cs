// Stand-in for ZXing.Net.Mobile.Forms' barcode view: encodes its value with ZXing.Net at the
// options' size into a PNG file under the temp folder and shows that file as its Source.
using System;
using System.IO;
using BigGustave;
using Xamarin.Forms;
using ZXing.Common;
using ZXing.Rendering;

namespace ZXing.Net.Mobile.Forms
{
    public class ZXingBarcodeImageView : Image
    {
        public static readonly BindableProperty BarcodeValueProperty =
            BindableProperty.Create(nameof(BarcodeValue), typeof(string), typeof(ZXingBarcodeImageView), propertyChanged: Encode);

        public static readonly BindableProperty BarcodeFormatProperty =
            BindableProperty.Create(nameof(BarcodeFormat), typeof(BarcodeFormat), typeof(ZXingBarcodeImageView), BarcodeFormat.QR_CODE, propertyChanged: Encode);

        public static readonly BindableProperty BarcodeOptionsProperty =
            BindableProperty.Create(nameof(BarcodeOptions), typeof(EncodingOptions), typeof(ZXingBarcodeImageView), propertyChanged: Encode);

        public string BarcodeValue
        {
            get => (string)GetValue(BarcodeValueProperty);
            set => SetValue(BarcodeValueProperty, value);
        }

        public BarcodeFormat BarcodeFormat
        {
            get => (BarcodeFormat)GetValue(BarcodeFormatProperty);
            set => SetValue(BarcodeFormatProperty, value);
        }

        public EncodingOptions BarcodeOptions
        {
            get => (EncodingOptions)GetValue(BarcodeOptionsProperty);
            set => SetValue(BarcodeOptionsProperty, value);
        }

        private static void Encode(BindableObject bindable, object oldValue, object newValue)
        {
            var view = (ZXingBarcodeImageView)bindable;
            if (string.IsNullOrEmpty(view.BarcodeValue))
                return;
            var writer = new BarcodeWriterPixelData { Format = view.BarcodeFormat, Options = view.BarcodeOptions ?? new EncodingOptions() };
            PixelData pixels = writer.Write(view.BarcodeValue);
            string file = Path.Combine(Path.GetTempPath(), $"barcode-{Guid.NewGuid():N}.png");
            // Each change writes a new PNG file under the temp folder and points Source at it. The
            // library's view instead draws the barcode through its platform renderer, without
            // writing a file.
            File.WriteAllBytes(file, PngBuilder.FromBgra32Pixels(pixels.Pixels, pixels.Width, pixels.Height, false).Save());
            view.Source = ImageSource.FromFile(file);
        }
    }
}
