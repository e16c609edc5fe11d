using System;
using System.Linq;
using System.Reflection;
using Xunit;
using Xunit.Abstractions;

namespace Logistik.Tests
{
    public class OrderEntryTests
    {
        readonly ITestOutputHelper output;
        public OrderEntryTests(ITestOutputHelper output) { this.output = output; }

        [Fact]
        public void Debug_Flow()
        {
            System.IO.File.WriteAllText("/tmp/oe/test.log", "start\n");
            using var app = new AppHarness();
            System.IO.File.AppendAllText("/tmp/oe/test.log", app.Screen);
            app.Device.IdleTimeoutMs = 8000;
            foreach (var c in new[] { "start OrderEntryMainView", "tap createOrder", "type SearchViewCustomer a", "enter SearchViewCustomer", "item listViewOrderEntryCustomers 0", "scan 7310000010018" })
            {
                var s = app.Run(c);
                output.WriteLine("> " + c + "\n" + s);
                System.IO.File.AppendAllText("/tmp/oe/test.log", "> " + c + "\n" + s);
                if (s.Contains("did not go idle"))
                {
                    var t = typeof(Android.Views.View);
                    var f = t.GetField("layoutPending", BindingFlags.NonPublic | BindingFlags.Static);
                    var list = ((System.Collections.IEnumerable)f.GetValue(null)).Cast<Android.Views.View>().ToList();
                    output.WriteLine("PENDING: " + string.Join(", ", list.Select(v => v.GetType().Name + "#" + v.Id + (v.Parent == null ? "" : " in " + v.Parent.GetType().Name))));
                }
            }
        }
    }
}
