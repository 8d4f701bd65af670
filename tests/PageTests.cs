using System.IO;
using System.Linq;
using stdole;
using Xunit;
using ZalsaNia.Stubs;

namespace ZalsaNia.Tests
{
    public class PageTests
    {
        [Fact]
        public void DrawingIsRecordedOverlaidSavedAndLoaded()
        {
            Canvas canvas = new CanvasStub();
            StdPicture picture = new PictureStub(32, 16);
            canvas.DrawRect(10, 20, 100, 50);
            canvas.TextOut("Hello world", 10, 20);
            canvas.DrawPicture(picture, 1, 2, 3, 4);
            Canvas stamp = new CanvasStub();
            stamp.DrawLine(0, 0, 5, 5);
            canvas.Overlay(stamp);
            // Overlay appends the stamp's items after the canvas's own, and the picture is
            // recorded by its handle, a per-object counter read back here.
            string[] expected = { "DrawRect 10 20 100 50", "TextOut 10 20 Hello world", $"DrawPicture {picture.Handle} 1 2 3 4", "DrawLine 0 0 5 5" };
            Assert.Equal(expected, ((CanvasStub)canvas).Items);

            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            canvas.Save(file);
            Canvas loaded = new CanvasStub();
            loaded.FillRect(9, 9, 9, 9);
            loaded.Load(file);
            File.Delete(file);
            Assert.Equal(expected, ((CanvasStub)loaded).Items);
        }

        [Fact]
        public void TextIsMeasuredInTheCurrentFont()
        {
            Canvas canvas = new CanvasStub();
            // The default 10-point font gives 200 high and 500 wide for five characters; at 20
            // points these double to 400 and 1000.
            canvas.MeasureText("Title", out int width, out int height);
            StdFont big = new FontStub { Size = 20 };
            canvas.let_Font(big);
            canvas.MeasureText("Title", out int bigWidth, out int bigHeight);
            Assert.True(bigWidth > width && bigHeight > height);

            Assert.Equal(0, canvas.MeasureParagraphHeight("", 1000));
            Assert.Equal(bigHeight, canvas.MeasureParagraphHeight("Title", 1000));
            // With width 2000 the second Title would need 1000 + 200 + 1000 = 2200, so it wraps.
            Assert.Equal(2 * bigHeight, canvas.MeasureParagraphHeight("Title Title", bigWidth * 2));
            // Overlong is 1600 wide, over the width 1000, yet still opens the first line; Title
            // then wraps to a second.
            Assert.Equal(2 * bigHeight, canvas.MeasureParagraphHeight("Overlong Title", bigWidth));
        }

        [Fact]
        public void PagesAreAddedInsertedRemovedSavedAndLoaded()
        {
            Pages pages = new PagesStub();
            pages.Add();
            pages.Add();
            pages.Item(0).TextOut("first", 0, 0);
            Canvas cover = new CanvasStub();
            cover.TextOut("cover", 0, 0);
            pages.Insert(0, cover);
            pages.InsertNew(1);
            // After the inserts the order is cover, new empty page, first, second, so index 3
            // removes the second added page.
            pages.Remove(3);
            Assert.Equal(3, pages.Count());
            Assert.Same(cover, pages.Item(0));

            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            pages.Save(file);
            Pages loaded = new PagesStub();
            loaded.Add();
            loaded.Load(file);
            File.Delete(file);
            // Load drops the page added beforehand, and the empty page joins to an empty string.
            Assert.Equal(new[] { "TextOut 0 0 cover", "", "TextOut 0 0 first" },
                loaded.Cast<CanvasStub>().Select(page => string.Join("|", page.Items)));
        }

        [Fact]
        public void FontSettingsAreSharedClonedAndMeasured()
        {
            IDDFont font = new FontStub();
            font.Name = "Courier";
            font.Size = 12;
            font.Bold = -1;
            StdFont seen = (StdFont)font;
            Assert.Equal(("Courier", 12m, true), (seen.Name, seen.Size, seen.Bold));

            font.Clone(out IFont clone);
            // Size through IFont is in ten-thousandths, so 240000 sets 24 on the clone alone.
            clone.Size = 240000;
            Assert.Equal(("Courier", 12m), (font.Name, font.Size));
            Assert.Equal(24m, ((StdFont)clone).Size);

            // Device height is size × 2540 / 72 × cyLogical / cyHimetric: 16 at the default 96 and
            // 2540, and 240 at 1440 and 2540.
            font.QueryTextMetrics(out TEXTMETRICW metrics);
            Assert.Equal(16, metrics.tmHeight);
            font.SetRatio(1440, 2540);
            font.DeviceHeight(out int twips);
            Assert.Equal(240, twips);
        }
    }
}
