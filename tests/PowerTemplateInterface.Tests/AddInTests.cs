using System.Linq;
using System.Xml.Linq;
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
            string[] callbacks = customUI.DescendantsAndSelf().Attributes().Where(a => a.Name.LocalName.StartsWith("on")).Select(a => a.Value).ToArray();
            Assert.Equal(new[] { "Ribbon_Load", "TemplatesLoad" }, callbacks);
            foreach (string callback in callbacks)
                Assert.IsAssignableFrom(typeof(Ribbon).GetMethod(callback).GetParameters().Single().ParameterType, host);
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
