using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Xunit;

namespace Tests
{
    public class DeviceUiTests
    {
        [Fact]
        public void StatusBar_ResourcesHoldEveryStringAndIconItReads()
        {
            var root = new DirectoryInfo(AppContext.BaseDirectory);
            while (!File.Exists(Path.Combine(root.FullName, "DTMFMT4xxFMT2xxHART.slnx"))) root = root.Parent;
            var ui = Path.Combine(root.FullName, "DTMFMT4xxFMT2xxHART.Ui");
            var source = File.ReadAllText(Path.Combine(ui, "ViewModel", "FdtStatusBarViewModel.cs"));
            var strings = XDocument.Load(Path.Combine(ui, "Resources", "Strings.resx")).Root.Elements("data")
                .ToDictionary(data => (string)data.Attribute("name"), data => (string)data.Element("value"));

            // Only literal word keys inside GetString("...") are matched; a key built at run time
            // is not checked.
            foreach (Match key in Regex.Matches(source, "GetString\\(\"(\\w+)\"\\)"))
                Assert.False(string.IsNullOrEmpty(strings.GetValueOrDefault(key.Groups[1].Value)), key.Groups[1].Value);
            foreach (Match icon in Regex.Matches(source, "component/(Resources/[^\"]+\\.ico)"))
                Assert.True(File.Exists(Path.Combine(ui, icon.Groups[1].Value)), icon.Groups[1].Value);
            Assert.Equal("Connected", strings["Res_Connected"]);
        }
    }
}
