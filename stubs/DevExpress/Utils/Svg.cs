// Stand-in for DevExpress.Utils.Svg: an SVG image kept as its document text.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Text;

namespace DevExpress.Utils.Svg
{
    [TypeConverter(typeof(SvgImageConverter))]
    public class SvgImage
    {
        public SvgImage(string document)
        {
            // The text is kept as given and never parsed, while DevExpress builds a drawable image
            // from the SVG.
            Document = document;
        }

        public string Document { get; }
    }

    public class SvgImageConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
            => sourceType == typeof(byte[]) || sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is byte[] bytes)
                return new SvgImage(Encoding.UTF8.GetString(bytes));
            if (value is string text)
                return new SvgImage(text);
            return base.ConvertFrom(context, culture, value);
        }
    }
}
