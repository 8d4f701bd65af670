// Stand-in for the control's page canvas (ZalsaNia.Canvas): COM is not available on these
// machines, so this canvas keeps its page as a display list, one line for each drawing call.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using stdole;

namespace ZalsaNia.Stubs
{
    public class CanvasStub : Canvas
    {
        StdFont font = new FontStub();

        public List<string> Items { get; } = new List<string>();

        void Record(string name, params object[] values) => Items.Add(string.Join(" ", values.Prepend(name)));

        public StdFont get_Font() => font;

        public void let_Font(StdFont retval) => FontStub.CopySettings(retval, font);

        public void set_Font(ref StdFont retval) => font = retval;

        public void DrawLine(int x1, int y1, int x2, int y2) => Record(nameof(DrawLine), x1, y1, x2, y2);

        public void DrawRect(int left, int top, int width, int height) => Record(nameof(DrawRect), left, top, width, height);

        public void XRST() => Record(nameof(XRST));

        public void TextOut(string text, int x, int y) => Record(nameof(TextOut), x, y, text);

        public void DrawText(string text, int x, int y, int width, int height) => Record(nameof(DrawText), x, y, width, height, text);

        public void DrawEnhMeta(int handle, int left, int top, int width, int height) => Record(nameof(DrawEnhMeta), handle, left, top, width, height);

        public void DrawEllipse(int left, int top, int width, int height) => Record(nameof(DrawEllipse), left, top, width, height);

        public void DrawRoundRect(int left, int top, int width, int height, int w, int h) => Record(nameof(DrawRoundRect), left, top, width, height, w, h);

        public void FillRect(int left, int top, int width, int height) => Record(nameof(FillRect), left, top, width, height);

        public void DrawPicture(StdPicture Picture, int left, int top, int width, int height) => Record(nameof(DrawPicture), Picture.Handle, left, top, width, height);

        public void IntersectClipRect(int x, int y, int w, int h) => Record(nameof(IntersectClipRect), x, y, w, h);

        public void PushClipRect() => Record(nameof(PushClipRect));

        public void PopClipRect() => Record(nameof(PopClipRect));

        public void Clear() => Items.Clear();

        public void Overlay(Canvas Canvas) => Items.AddRange(((CanvasStub)Canvas).Items);

        public void Save(string FileName) => File.WriteAllLines(FileName, Items);

        public void Load(string FileName)
        {
            Items.Clear();
            Items.AddRange(File.ReadAllLines(FileName));
        }

        public void MeasureText(string text, out int width, out int height)
        {
            height = (int)(font.Size * 20);
            width = text.Length * (height / 2);
        }

        public int MeasureParagraphHeight(string text, int width)
        {
            MeasureText(" ", out int space, out int line);
            int lines = 0, used = 0;
            foreach (string word in text.Split(' ', StringSplitOptions.RemoveEmptyEntries))
            {
                MeasureText(word, out int wordWidth, out _);
                if (lines == 0 || used + space + wordWidth > width)
                {
                    lines++;
                    used = wordWidth;
                }
                else
                    used += space + wordWidth;
            }
            return lines * line;
        }
    }
}
