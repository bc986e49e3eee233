using System.Linq;
using System.Xml.Linq;
using Microsoft.Office.Core;
using PowerTemplateInterface;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PowerTemplateInterface.Tests
{
    public class AddInTests
    {
        // The add-in can start once a process, so the tests share one host window.
        internal static readonly PowerPointHost.PowerPointHost Host = new PowerPointHost.PowerPointHost();

        [Fact]
        public void HostStartsTheAddInAndFindsTheRibbonCallbacks()
        {
            PowerPointHost.PowerPointHost host = Host;

            Assert.Same(host.AddIn, Globals.ThisAddIn);
            XElement customUI = XElement.Parse(host.Ribbon.GetCustomUI("Microsoft.PowerPoint.Presentation"));
            string[] onActions = customUI.Descendants().Select(e => (string)e.Attribute("onAction")).Where(a => a != null).ToArray();
            Assert.NotEmpty(onActions);
            foreach (string onAction in onActions)
                Assert.Equal(typeof(IRibbonControl), typeof(Ribbon).GetMethod(onAction).GetParameters().Single().ParameterType);
        }

        [Theory]
        [InlineData("abc", "onmx")]  // the doc's example: a non-digit last character reverses
        [InlineData("Abc", "onmx")]  // lowercased first
        [InlineData("ab1", "mnyx")]  // digits 0, 1, 4, 7 keep the order
        [InlineData("ab2", "nomx")]  // digits 2, 5, 8 rotate left
        [InlineData("ab3", "gmnx")]  // digits 3, 6, 9 rotate right
        [InlineData("a", "zymx")]    // one character: 'x' and 'y' fill in
        [InlineData("ab", "nymx")]   // two characters: the middle stays 'x'
        [InlineData("", "")]
        public void GenerateObfuscateStringFollowsItsRules(string product, string expected)
        {
            Assert.Equal(expected, new GeneralFunctions().GenerateObfuscateString(product));
        }
    }
}
