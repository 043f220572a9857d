// Stand-in for Android.Text.Layout (Android host, not available here): text broken into lines that fit a width, words wrapped greedily by the paint's measure.
using System.Collections.Generic;

namespace Android.Text
{
    public abstract class Layout : Java.Lang.Object
    {
        readonly List<int> lineStarts = new List<int>();

        protected Layout(string text, TextPaint paint, int width, Alignment align, float spacingMult, float spacingAdd)
        {
            Text = text ?? "";
            Paint = paint;
            Width = width;
            Align = align;
            BreakLines();
        }

        public string Text { get; }

        public TextPaint Paint { get; }

        public int Width { get; }

        public Alignment Align { get; }

        public int LineCount => lineStarts.Count;

        public int GetLineStart(int line) => lineStarts[line];

        public int GetLineEnd(int line) => line + 1 < lineStarts.Count ? lineStarts[line + 1] : Text.Length;

        public static float GetDesiredWidth(string source, int start, int end, TextPaint paint) => paint.MeasureText(source.Substring(start, end - start));

        public static float GetDesiredWidth(string source, TextPaint paint) => paint.MeasureText(source);

        /// <summary>
        /// A line ends after a newline, or after the last space that keeps it within the width.
        /// </summary>
        void BreakLines()
        {
            int start = 0;
            lineStarts.Add(0);
            while (start < Text.Length)
            {
                int end = start, lastBreak = -1;
                while (end < Text.Length && Text[end] != '\n' && (Width <= 0 || Paint.MeasureText(Text.Substring(start, end - start + 1)) <= Width))
                {
                    if (Text[end] == ' ')
                        lastBreak = end + 1;
                    end++;
                }
                if (end >= Text.Length)
                    break;
                start = Text[end] == '\n' ? end + 1 : lastBreak > start ? lastBreak : System.Math.Max(end, start + 1);
                if (start < Text.Length)
                    lineStarts.Add(start);
            }
        }

        public void Draw(Graphics.Canvas canvas)
        {
            for (int line = 0; line < LineCount; line++)
                canvas.DrawText(Text.Substring(GetLineStart(line), GetLineEnd(line) - GetLineStart(line)), 0, (line + 1) * Paint.TextSize, Paint);
        }

        public enum Alignment
        {
            AlignNormal,
            AlignCenter
        }
    }
}
