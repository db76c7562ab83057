// Stand-in for the RTF-to-HTML converter library: it hands the conversion on to RtfPipe.
namespace MarkupConverter
{
    public class MarkupConverter1
    {
        public string ConvertRtfToHtml(string rtfText) => RtfPipe.Rtf.ToHtml(rtfText);
    }
}
