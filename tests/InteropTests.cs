/*
 * Checks by reflection that each coclass interface extends its interface, shares its GUID and
 * names its implementing class, and that two structs marshal to fixed sizes.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Xunit;

namespace ZalsaNia.Tests
{
    public class InteropTests
    {
        [Fact]
        public void CoclassInterfacesAndStructsKeepTheComIdentity()
        {
            var coclasses = new[]
            {
                (typeof(Canvas), typeof(ICanvas), (Type)null),
                (typeof(Pages), typeof(IPages), typeof(PagesClass)),
                (typeof(PaperSizes), typeof(IPaperSizes), typeof(PaperSizesClass)),
                (typeof(Printer), typeof(IPrinter), typeof(PrinterClass)),
                (typeof(TOC), typeof(IToc), typeof(TOCClass)),
            };
            foreach (var (coclass, extended, implementation) in coclasses)
            {
                Assert.Contains(extended, coclass.GetInterfaces());
                Assert.Equal(extended.GUID, coclass.GUID);
                Assert.Equal(implementation, coclass.GetCustomAttribute<CoClassAttribute>()?.CoClass);
                Assert.True(implementation == null || coclass.IsAssignableFrom(implementation));
            }
            // Marshal.SizeOf gives the unmanaged size, so a field added, dropped or repacked shows
            // here.
            Assert.Equal(60, Marshal.SizeOf<TEXTMETRICW>());
            Assert.Equal(8, Marshal.SizeOf<RemotableHandle>());
        }
    }
}
