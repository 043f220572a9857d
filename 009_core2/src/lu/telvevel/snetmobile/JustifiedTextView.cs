/*
 * Draws the view's text itself, line by line from the TextView's layout, stretching each wrapped
 * line to the view's measured width by drawing it one character at a time with equal extra
 * spacing. Lines that end in a newline, empty lines and the last line are drawn as plain text from
 * the left edge. A line that starts with two spaces is drawn after a four-space indent. lineY and
 * viewWidth are set in OnDraw and read by DrawJustified, so DrawJustified works only within a draw
 * pass.
 */
using System;

using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Runtime;
using Android.Widget;

namespace lu.telvevel.snetmobile
{
    public class JustifiedTextView : TextView
    {
        private Int32 lineY;
        private Int32 viewWidth;

        public JustifiedTextView(Context context) : base(context)
        {
        }

        public JustifiedTextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public JustifiedTextView(Context context, IAttributeSet attrs, Int32 defStyle) : base(context, attrs, defStyle)
        {
        }

        protected override void
        OnLayout(Boolean changed, Int32 left, Int32 top, Int32 right, Int32 bottom)
        {
            base.OnLayout(changed, left, top, right, bottom);
        }

        /// <summary>
        /// base.OnDraw is not called, so everything visible comes from the loop below.
        /// </summary>
        protected override void
        OnDraw(Canvas canvas)
        {
            TextPaint   paint = this.Paint;

                paint.Color = new Color(base.CurrentTextColor);
                paint.DrawableState = base.GetDrawableState();
                viewWidth = base.MeasuredWidth;

            String      text = this.Text;

                lineY = 0;
                // The first baseline is placed one text size below the top of the canvas.
                lineY += (Int32)base.TextSize;

            Layout      layout = base.Layout;

            for (Int32 line = 0; line < layout.LineCount; line++)
            {
                Int32   lineStart = layout.GetLineStart(line);
                Int32   lineEnd = layout.GetLineEnd(line);
                String  lineText = text.Substring(lineStart, lineEnd - lineStart);
                // Natural width of the line in the current paint, used to find the leftover width
                // to spread.
                Single  lineWidth = Layout.GetDesiredWidth(text, lineStart, lineEnd, this.Paint);

                if (this.IsWrappedLine(lineText) && line != layout.LineCount - 1)
                {
                    this.DrawJustified(canvas, lineStart, lineText, lineWidth);
                }
                else
                {
                    canvas.DrawText(lineText, 0f, lineY, paint);
                }

                lineY += this.LineHeight;
            }
        }

        private void
        DrawJustified(Canvas canvas, Int32 lineStart, String line, Single lineWidth)
        {
            Single   x = 0f;
            Single   spacing;

            if (this.StartsWithIndent(lineStart, line))
            {
                String  indent = "    ";

                canvas.DrawText(indent, x, lineY, this.Paint);

                Single  indentWidth = Layout.GetDesiredWidth(indent, this.Paint);

                x += indentWidth;

                // Only the two leading spaces confirmed by StartsWithIndent are dropped after
                // drawing a four-space indent, so the first visible character is still drawn per glyph.
                line = line.Substring(2);
            }

            // The leftover width is divided by the character count and reduced by one pixel; width
            // 600 and line width 540 over 30 characters give 60/30 - 1 = 1 px after each
            // character.
            spacing = (viewWidth - lineWidth) / line.Length - 1f;

            for (Int32 index = 0; index < line.Length; index++)
            {
                Char      character = line[index];
                String    glyph = character.ToString();

                canvas.DrawText(glyph, x, lineY, this.Paint);

                Single    glyphWidth = Layout.GetDesiredWidth(glyph, this.Paint);

                x += glyphWidth + spacing;
            }
        }

        private Boolean
        StartsWithIndent(Int32 lineStart, String text)
        {
            Int32   length = text.Length;

            if (length > 3 && text[0] == ' ')
            {
                return text[1] == ' ';
            }

            return false;
        }

        /// <summary>
        /// A line ending in a newline closes a paragraph; any other non-empty line was broken by
        /// wrapping.
        /// </summary>
        private  Boolean
        IsWrappedLine(String text)
        {
            return text.Length != 0 && text[text.Length - 1] != '\n';
        }
    }
}
