using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml.Linq;
using uFdiDtm.DeviceUI.Model;
using uFdiDtm.DeviceUI.ViewModel;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The Apply and Revert commands and the status bar run on WPF, which does not run here;
    /// these tests reach their jobs through the framework classes they call.
    /// </summary>
    public class DeviceUiTests
    {
        static IAsyncResult Await(Func<AsyncCallback, IAsyncResult> begin)
        {
            IAsyncResult called = null;
            using (var done = new ManualResetEventSlim())
            {
                var started = begin(result => { called = result; done.Set(); });
                Assert.True(done.Wait(5000));
                Assert.Same(started, called);
            }
            return called;
        }

        [Fact]
        public void Commit_WritesPendingEditsToDevice()
        {
            var device = new Dictionary<string, object> { { "PollAddress", 0 } };
            var context = new EditContext(new DeviceUiHostViewModel(), device);
            var changedOn = new List<int>();
            context.SetValue("PollAddress", 1);
            Assert.True(context.HasChanges);
            Assert.Equal(0, device["PollAddress"]);
            context.Changed += () => changedOn.Add(Environment.CurrentManagedThreadId);

            var result = Await(callback => context.BeginCommit(callback, "state"));
            context.EndCommit(result);

            Assert.Equal("state", result.AsyncState);
            Assert.Equal(1, device["PollAddress"]);
            Assert.False(context.HasChanges);
            Assert.NotEqual(Environment.CurrentManagedThreadId, Assert.Single(changedOn));
        }

        [Fact]
        public void Commit_FailedWriteThrowsOnEndAndKeepsEdits()
        {
            var device = new ReadOnlyDictionary<string, object>(new Dictionary<string, object>());
            var context = new EditContext(new DeviceUiHostViewModel(), device);
            context.SetValue("PollAddress", 1);

            var result = Await(callback => context.BeginCommit(callback, null));

            Assert.Throws<NotSupportedException>(() => context.EndCommit(result));
            Assert.True(context.HasChanges);
        }

        [Fact]
        public void Revert_DropsPendingEdits()
        {
            var device = new Dictionary<string, object> { { "PollAddress", 0 } };
            var context = new EditContext(new DeviceUiHostViewModel(), device);
            context.SetValue("PollAddress", 1);
            var changed = 0;
            context.Changed += () => changed++;

            context.EndRevert(Await(callback => context.BeginRevert(callback, null)));

            Assert.False(context.HasChanges);
            Assert.Equal(1, changed);
            Assert.Equal(0, device["PollAddress"]);
        }

        [Fact]
        public void Manager_RaisesOldAndNewContextOnSwitchOnly()
        {
            var manager = new EditContextManager();
            var first = new EditContext(new DeviceUiHostViewModel(), new Dictionary<string, object>());
            var second = new EditContext(new DeviceUiHostViewModel(), new Dictionary<string, object>());
            var raised = new List<Tuple<EditContext, EditContext>>();
            manager.ActiveEditContextChanged += (oldContext, newContext) => raised.Add(Tuple.Create(oldContext, newContext));

            manager.ActiveEditContext = first;
            manager.ActiveEditContext = first;
            manager.ActiveEditContext = second;

            Assert.Equal(new[] { Tuple.Create<EditContext, EditContext>(null, first), Tuple.Create(first, second) }, raised);
        }

        [Fact]
        public void StatusBar_ResourcesHoldEveryStringAndIconItReads()
        {
            var root = new DirectoryInfo(AppContext.BaseDirectory);
            while (!File.Exists(Path.Combine(root.FullName, "DTMFMT4xxFMT2xxHART.slnx"))) root = root.Parent;
            var ui = Path.Combine(root.FullName, "001_DTMFMT4xxFMT2xxHARTUi", "src");
            var source = File.ReadAllText(Path.Combine(ui, "ViewModel", "FdtStatusBarViewModel.cs"));
            var strings = XDocument.Load(Path.Combine(ui, "Resources", "Strings.resx")).Root.Elements("data")
                .ToDictionary(data => (string)data.Attribute("name"), data => (string)data.Element("value"));

            foreach (Match key in Regex.Matches(source, "GetString\\(\"(\\w+)\"\\)"))
                Assert.False(string.IsNullOrEmpty(strings.GetValueOrDefault(key.Groups[1].Value)), key.Groups[1].Value);
            foreach (Match icon in Regex.Matches(source, "component/(Resources/[^\"]+\\.ico)"))
                Assert.True(File.Exists(Path.Combine(ui, icon.Groups[1].Value)), icon.Groups[1].Value);
            Assert.Equal("Connected", strings["Res_Connected"]);
        }
    }
}
