/*
 * Checks that each settable property of the print model Parameter raises PropertyChanged with its
 * own name, in the order the properties are set. Names must match exactly, spellings included,
 * because the event carries them as strings.
 */
using System.Collections.Generic;
using PrintUIP;
using Xunit;

namespace Tests
{
    public class PrintTests
    {
        [Fact]
        public void Parameter_SetterRaisesPropertyChangedWithItsName()
        {
            var parameter = new Parameter("Poll Address:", "1", "0", "OK");
            var raised = new List<string>();
            parameter.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);

            parameter.Name = "Poll Address";
            parameter.Label = "Poll Address:";
            parameter.CurrentConfiguartion = "2";
            parameter.SavedConfiguartion = "1";
            parameter.StatusMessage = "Changed";
            parameter.Selected = true;

            Assert.Equal(new[] { "Name", "Label", "CurrentConfiguartion", "SavedConfiguartion", "StatusMessage", "Selected" }, raised);
        }
    }
}
