// The start: does PowerPoint's part in running the add-in and no more. It creates the add-in,
// runs its start sequence, reads the ribbon XML it returns and shows one button for each
// ribbon button; a click calls that button's onAction callback by name, as PowerPoint would.
using System;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.Office.Core;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using Microsoft.VisualStudio.Tools.Office;
using PowerTemplateInterface;

namespace PowerPointHost
{
    public class PowerPointHost : Form, IRibbonUI, IRibbonControl
    {
        public readonly ThisAddIn AddIn = new ThisAddIn();
        public readonly IRibbonExtensibility Ribbon;

        public PowerPointHost()
        {
            IEntryPoint entryPoint = AddIn;
            entryPoint.Initialize();
            entryPoint.InitializeDataBindings();
            entryPoint.FinishInitialization();
            FormClosed += delegate { entryPoint.OnShutdown(); };

            Ribbon = ((IOfficeEntryPoint)AddIn).CreateRibbonExtensibilityObject();
            XElement customUI = XElement.Parse(Ribbon.GetCustomUI("Microsoft.PowerPoint.Presentation"));
            Callback((string)customUI.Attribute("onLoad"), this);

            Text = "PowerPoint";
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Fill, Padding = new Padding(8) };
            foreach (XElement button in customUI.Descendants(customUI.Name.Namespace + "button"))
            {
                string onAction = (string)button.Attribute("onAction");
                Button control = new Button { Text = (string)button.Attribute("label"), AutoSize = true };
                control.Click += delegate { Callback(onAction, this); };
                buttons.Controls.Add(control);
            }
            Controls.Add(buttons);
        }

        private void Callback(string name, object argument)
        {
            Ribbon.GetType().GetMethod(name).Invoke(Ribbon, new[] { argument });
        }

        [STAThread]
        public static void Main()
        {
            Application.Run(new PowerPointHost());
        }
    }
}
