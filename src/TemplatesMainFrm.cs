using System;
using System.Linq;
using System.Windows.Forms;
namespace PowerTemplateInterface
{
    public partial class TemplatesMainFrm : Form
    {
        public TemplatesMainFrm()
        {
            InitializeComponent();
        }
        // Loads inital page
        // Navigates to the template search page
        private void TemplatesMainFrm_Load(object sender, EventArgs e)
        {
            try
            {
                this.MaximizeBox = false;
                Back_btn.Enabled = false;
                Forward_btn.Enabled = false;
                progressBar1.Value = 0;
                // The timer starts before Navigate because DocumentCompleted stops it. Back and
                // Forward stay disabled until a page reports its history.
                timer1.Enabled = true;
                webBrowser1.Navigate(GlobalVariables.MAIN_HTML_PAGE);
            }
            catch (Exception ex)
            {
                // A failed Navigate shows the error and a connection hint, then closes the finder.
                MessageBox.Show(ex.Message);
                MessageBox.Show("Either no Internet connection was detected \nor the FentaVia servers are down.", "Connection failure");
                Close();
            }
        }
        // event fires when the document has been fully loaded
        // checks for pluggin=Y, pimode = a or t or ap or tp, shows ApplyOptionsForm to select apply options
        // if template option is selected starts downloading of the appropriate template file based on query string.
        // Shows the CProgressStatusForm to to display status of file download and apply template options
        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
           //Enable back and forward button            
            if (webBrowser1.CanGoBack)
            {
                Back_btn.Enabled = true;
            }
            else
            {
                Back_btn.Enabled = false;
            }
            if (webBrowser1.CanGoForward)
            {
                Forward_btn.Enabled = true;
            }
            else
            {
                Forward_btn.Enabled = false;
            }                      
            
            // Maximizing is allowed only once a page has loaded and the progress overlay is
            // hidden.
            this.MaximizeBox = true;
            // HideProgress
            timer1.Enabled = false;
            pictureBox1.Visible = false;
            ConnectionLabel.Visible = false;
            progressBar1.Visible = false;
            //START Download & Apply Template
            string strURL;  
          //Get pluggin and pimode for current page
            string strPlugin;
            string strPIMode;
            // OriginalString keeps the query string as it was requested, without canonical
            // rewriting.
            strURL = e.Url.OriginalString;            
            strPlugin = GetStringValueFromQuerryString(strURL, GlobalVariables.QSTRING_PLUGIN);
            strPIMode = GetStringValueFromQuerryString(strURL, GlobalVariables.QSTRING_PIMODE);
      // if pluggin is Y and pimode is T, TP, AP or A, Display ApplyOptionsForm to select the apply option       
            if (strPlugin == GlobalVariables.QSTRING_PLUGIN_Y &&
                 (strPIMode == GlobalVariables.QSTRING_PIMODE_A ||
                  strPIMode == GlobalVariables.QSTRING_PIMODE_T ||
                  strPIMode == GlobalVariables.QSTRING_PIMODE_AP ||
                  strPIMode == GlobalVariables.QSTRING_PIMODE_TP))
            {
                // The browser is hidden while the options dialog is up. On cancel it is shown
                // again and GoBack leaves the apply link page.
                webBrowser1.Visible = false;
                ApplyOptionsForm ipOptions = new ApplyOptionsForm();
                // ShowDialog blocks here, so g_iOption holds the user's choice when the next check
                // runs.
                ipOptions.ShowDialog();
                ipOptions.Dispose();
                
            // IF APPLY OPTION IS NOT CANCEL THEN DOWNLOAD AND APPLY THE TEMPLATE
            // OTHERWISE GO BACK TO PREVIOUS PAGE

                    if (GlobalVariables.g_iOption != GlobalVariables.APPLY_TO_NONE)
                    {
                        DownloadAndApplyTemplate(strURL);
                    }
                    else
                    {
                        //Display the brower page
                        webBrowser1.Visible = true;
                        webBrowser1.GoBack();                        
                    }
            }
        }
         
        // Method: Timer 
        // Used for showing the progress bar
        // During method execution showing progress bar with moving line
        private void Timer1_Tick(object sender, EventArgs e)
        {               
            
            // Steps by 5 and wraps to 1 once above 95: 0, 5 … 95, 100, then 1, 6 … 96, 1. That
            // never exceeds the default Maximum of 100. At 400 ms per tick a sweep takes about 8
            // seconds. iPos is static and carries over between instances.
            iPos =((iPos > 95)? 1 : iPos +5);                          
            progressBar1.Value = iPos;
        }
        // Event: Back_Click
        // Going to previously visited page
        private void Back_btn_Click(object sender, EventArgs e)
        {
            webBrowser1.GoBack();
        }
        // Event: Forward_Click
        // Going to page after currnet page.
        private void Forward_btn_Click(object sender, EventArgs e)
        {
            webBrowser1.GoForward();
        }
        // Method: GetStringValueFromQuerryString
        // Prepare the require string from querystring
        // Input parameter: 
        // strURL - URL to be parsed
        // strStringName - Property name in querystring
        // return: 
        // Value of string in querystring
        private string GetStringValueFromQuerryString(string strURL, string strStringName)
        {
            // Takes the first "name=" anywhere in the URL, including inside a longer key. A match
            // at index 0 is ignored. The value runs to the next "&" or the end, is not
            // URL-decoded, and is empty when the key is absent. For example, "?plugin=y&pimode=ap"
            // with "pimode" gives "ap".
            string stringValue = string.Empty;
            int iBeginPos = 0;
            int iEndPos = 0;
            strStringName = strStringName + GlobalVariables.SYMBOL_EQUALS;
            bool boIsValidURL = strURL.Contains(strStringName);
            if (boIsValidURL)
            {
                iBeginPos = strURL.IndexOf(strStringName);

                if (iBeginPos > 0)
                {
                    iEndPos = strURL.IndexOf(GlobalVariables.SYMBOL_AND, iBeginPos);
                    if (iEndPos < 0)
                        iEndPos = strURL.Length;
                    if (iEndPos > 0)
                    {
                        stringValue = strURL.Substring(iBeginPos + strStringName.Length, (iEndPos - (iBeginPos + strStringName.Length)));
                    }
                }
            }

            return stringValue;
        }
        // Method: DownloadAndApplyTemplate
        // Starts the downloading asynchrously based on the pimode.
        // Passing template file path to CProgressStatusForm to continue downloading and appling of template
        // input parameter:
        // strURL - current web page url
        private void DownloadAndApplyTemplate(string strURL)
        {
            // Example: product "p1" in mode "tp" gives name "p1" + PRINT_ZIP_FILE_EXT + "_" +
            // value, and path DEMO_FILE_PATH + name + "_trial.zip". Modes a and ap use
            // PAID_FILE_PATH + name + ".zip" instead.
            string strFilePath = string.Empty;
            string strPIMode = string.Empty;
            string strProductName = string.Empty;
            string strObfuscateValue = string.Empty;
            string strFileName = string.Empty;

            try
            {
                strPIMode = GetStringValueFromQuerryString(strURL, GlobalVariables.QSTRING_PIMODE);                
                strProductName = GetStringValueFromQuerryString(strURL, GlobalVariables.QSTRING_PRODUCT);
                GlobalVariables.STRING_PRODUCT_NAME = strProductName;
                
                GeneralFunctions objGenFuntions = new GeneralFunctions();
                strObfuscateValue = objGenFuntions.GenerateObfuscateString(strProductName);
   //Prepare file name to be downloaded based on the pii mode
                if (strPIMode == GlobalVariables.QSTRING_PIMODE_A ||
                     strPIMode == GlobalVariables.QSTRING_PIMODE_T)
                {
                    strFileName = strProductName + GlobalVariables.ZIP_FILE_EXT;
                }
                else
                {
                    strFileName = strProductName + GlobalVariables.PRINT_ZIP_FILE_EXT;
                }
                strFileName = strFileName + GlobalVariables.UNDER_SCRORE + strObfuscateValue;
     // prepare file path based on pi mode to download paid or try template
                if (strPIMode == GlobalVariables.QSTRING_PIMODE_A ||
                     strPIMode == GlobalVariables.QSTRING_PIMODE_AP)
                {
                    strFilePath = GlobalVariables.PAID_FILE_PATH + strFileName + GlobalVariables.PAID_FILE_EXT;
                }
                else
                {
                    strFilePath = GlobalVariables.DEMO_FILE_PATH + strFileName + GlobalVariables.DEMO_FILE_EXT;
                }
                
                // Start DownloadAndApplyTemplate
                CProgressStatusForm objDownloadAndApply = new CProgressStatusForm();
                objDownloadAndApply.strPluginMode = strPIMode;
                objDownloadAndApply.strURLPath = strFilePath;
                // The zip name always ends in PAID_FILE_EXT, whatever the mode or server path.
                objDownloadAndApply.strZipFileName = strFileName+GlobalVariables.PAID_FILE_EXT;
                objDownloadAndApply.ShowDialog();
                objDownloadAndApply.Dispose();
                //Close the browser, when template is applied. Otherwise, show page
                if (GlobalVariables.TemplateApplied)
                {                    
                    this.Close();
                }
                else
                {                    
                    webBrowser1.Visible = true;
                    webBrowser1.GoBack();
                }
                

                
            }
            catch (Exception)
            { }
        }

    }
}
