using System;
using System.IO;
using System.Linq;
using System.Threading;
using BrariNex.BusinessLogic.ViewLogicHelper.Cache;
using Xunit;

namespace ViewHelper.Tests
{
    public class TabPageCacheTests
    {
        [Fact]
        public void TheListKeepsTheFiveTabsUsedLast()
        {
            // Start from no saved tabs (the same path TabPageCache builds)
            File.Delete(string.Format("{0}\\{1}", AppDomain.CurrentDomain.BaseDirectory, "TabPageModel.json"));
            DateTime start = DateTime.Now.AddMinutes(-10);
            for (int i = 1; i <= 6; i++)
            {
                TabPageCache.Add(new TabPageModel { Text = "视图" + i, ViewName = "View" + i, CreateTime = start.AddMinutes(i) });
            }
            // Using the first tab again makes it the newest
            TabPageCache.Add(new TabPageModel { Text = "视图1", ViewName = "View1", CreateTime = start });

            // The trim runs every five seconds
            for (int wait = 0; wait < 80 && TabPageCache.GetList().Count > 5; wait++)
            {
                Thread.Sleep(100);
            }

            Assert.Equal(new[] { "视图1", "视图3", "视图4", "视图5", "视图6" },
                TabPageCache.GetList().Select(t => t.Text).OrderBy(t => t).ToArray());
        }
    }
}
