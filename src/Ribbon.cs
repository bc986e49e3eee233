/*
 * Supplies the Office ribbon: GetCustomUI returns the ribbon XML embedded in this assembly, and
 * the button callback opens the template browser form as a modal dialog.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Office.Core;
namespace PowerTemplateInterface
{
    [ComVisible(true)]
    public class Ribbon : IRibbonExtensibility
    {
    //Call Back to Open the Browser
        private IRibbonUI ribbon;

        public Ribbon()
        {
        }

        /// <summary>
        /// ShowDialog blocks until the browser form closes, and the form is disposed only after
        /// that; the apply-options dialog and the download all run from inside that form.
        /// </summary>
        public void TemplatesLoad(IRibbonControl RibbonCtrl)
        {
            TemplatesMainFrm objTemplateMainForm = new TemplatesMainFrm();
            objTemplateMainForm.ShowDialog();        
            objTemplateMainForm.Dispose();
            
         }
       
        #region IRibbonExtensibility members

        public string GetCustomUI(string ribbonID)
        {
            return GetResourceText("PowerTemplateInterface.Ribbon.xml");
        }

        #endregion
        #region RibbonCallbacks
        public void Ribbon_Load(IRibbonUI ribbonUI)
        {
            this.ribbon = ribbonUI;
        }
        #endregion
        #region Helpers

        private static string GetResourceText(string resourceName)
        {
            Assembly asm = Assembly.GetExecutingAssembly();
            string[] resourceNames = asm.GetManifestResourceNames();
            for (int i = 0; i < resourceNames.Length; ++i)
            {
                // Names are compared without regard to case, and the method returns as soon as one
                // matches; if no embedded resource matches, the loop ends and null is returned.
                if (string.Compare(resourceName, resourceNames[i], StringComparison.OrdinalIgnoreCase) == 0)
                {
                    using (StreamReader resourceReader = new StreamReader(asm.GetManifestResourceStream(resourceNames[i])))
                    {
                        if (resourceReader != null)
                        {
                            return resourceReader.ReadToEnd();
                        }
                    }
                }
            }
            return null;
        }



        #endregion
    }
}
