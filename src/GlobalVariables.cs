/*
 * Constants and shared static state for the add-in: query-string keys and values that
 * TemplatesMainFrm matches against a loaded page's URL, text pieces it joins into a download path
 * and zip file name, and the apply-option codes. The static fields pass results between modal
 * dialogs: ApplyOptionsForm writes g_iOption before it closes, and TemplatesMainFrm reads it, and
 * TemplateApplied, after the dialogs return.
 */
using System.IO;
namespace PowerTemplateInterface
{
    public class GlobalVariables
    {
        //Constants
        public const string MAIN_HTML_PAGE = "http://www.templates.example/powerpoint/templates.search.results.asp?plugin=y";
        /// <summary>
        /// For pimode "a" or "ap" the download path is this prefix, then the file name, an
        /// underscore, the generated string and PAID_FILE_EXT; every other mode uses DEMO_FILE_PATH
        /// with DEMO_FILE_EXT.
        /// </summary>
        public const string PAID_FILE_PATH = "http://apply.templates.example/";
        public const string DEMO_FILE_PATH = "http://try.templates.example/";
        public const string POWERSHOW_FILE_PATH = "http://apply.slideshow.example/";
        public const string ZIP_FILE_EXT = "_PowerPlugs_Templates_for_PowerPoint";
        public const string PRINT_ZIP_FILE_EXT = "_print_PowerPlugs_Templates_for_PowerPoint";
        public const string DEMO_FILE_EXT = "_trial.zip";
        public const string POWERSHOW_FILE_EXT = "_PowerShow_trial.zip";
        public const string PAID_FILE_EXT = ".zip";
        public const string EXTRACTED_FILE_EXT = " PowerPlugs Templates for PowerPoint.pot";
        public const string EXTRACTED_PRINT_FILE_EXT = " print PowerPlugs Templates for PowerPoint.pot";
        public const string QSTRING_PLUGIN = "plugin";
        public const string QSTRING_PIMODE = "pimode";
        public const string QSTRING_PRODUCT = "product";
        public const string QSTRING_PLUGIN_Y = "y";
        public const string QSTRING_PIMODE_A = "a";
        public const string QSTRING_PIMODE_T = "t";
        public const string QSTRING_PIMODE_AP = "ap";
        public const string QSTRING_PIMODE_TP = "tp";
        public const string UNDER_SCRORE = "_";
        public const string SYMBOL_AND = "&";
        public const string SYMBOL_EQUALS = "=";
        /// <summary>
        /// These codes are only compared for equality: APPLY_TO_NONE is set when ApplyOptionsForm
        /// is built and when Cancel is pressed, and any other value makes TemplatesMainFrm start
        /// the download.
        /// </summary>
        public const int APPLY_TO_ALL = 2;
        public const int APPLY_TO_MASTER = 1;
        public const int APPLY_TO_SELECTED = 3;
        public const int APPLY_TO_NONE = 0;    
        public const string TEMPLATES_INI = "PowerPlugsTemplates.ini";
        public const string OFFICE_2000 = "OFFICE2000";
        public const string OFFICE_XP = "OFFICEXP";
        public const string OFFICE_2003 = "OFFICE2003";
        public const string OFFICE_2007 = "OFFICE2007";
        public const string TEMPLATES_2007 = "Document Themes 12";
        public const string OFFICE_2010 = "OFFICE2010";
        public const string TEMPLATES_2010 = "Document Themes 14";
        public const string REG_VALUE_OFFICE = "Path";
        //Variables
        public static string STRING_PRODUCT_NAME = "";
        public static int g_iOption = 0;
        public static bool TemplateApplied = false;           
    }
}
