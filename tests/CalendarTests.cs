/*
 * Checks the Calendar control created on a host Form's handle, as the host program does: a date of
 * eight digits such as 28042009 reads back unchanged through GetValue, blank input reads back
 * empty, and size moves the control up only for heights under twenty pixels.
 */
using System.Windows.Forms;
using OxDotNetUserControls;
using Xunit;

// WinForms under Mono wants one control at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class CalendarTests {
    [Fact]
    public void DateRoundTripsAndBlankReadsBackEmpty() {
        using (var host = new Form()) {
            var calendar = new Calendar(host.Handle);
            calendar.SetValue("28042009");
            Assert.Equal("28042009", calendar.GetValue());
            calendar.SetValue("");
            Assert.Equal("", calendar.GetValue());
            // A date written in another form reads back empty as well.
            calendar.SetValue("2009-04-28");
            Assert.Equal("", calendar.GetValue());
            calendar.SetValue("01012010");
            Assert.Equal("01012010", calendar.GetValue());
        }
    }

    [Fact]
    public void SizeShiftsUpOnlyUnderTwentyPixels() {
        using (var host = new Form()) {
            var calendar = new Calendar(host.Handle);
            calendar.size(100, 20);
            Assert.Equal(0, calendar.Top);
            // At height 20 Top stays 0, and at 14 the control moves up to Top -3 while Width and
            // Height are as given.
            calendar.size(100, 14);
            Assert.Equal(new[] { 100, 14, -3 }, new[] { calendar.Width, calendar.Height, calendar.Top });
        }
    }
}
