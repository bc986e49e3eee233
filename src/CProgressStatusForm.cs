/*
 * Downloads a zipped PowerPoint template from strURLPath into the temp folder while showing a
 * progress bar, unzips it beside the download, and applies the extracted .pot file to the running
 * PowerPoint instance. The Load handler starts an asynchronous WebClient download and a timer.
 * WebClient progress events move the bar, and each timer tick compares the bar with its value at
 * the previous tick, cancelling when nothing has moved. The Completed handler unzips, applies the
 * template according to GlobalVariables.g_iOption, may copy it into Office template folders, then
 * deletes the temporary files; bCancelled, set by the Cancel button and the timer, makes it skip
 * all of that and just close. The caller must set strURLPath, strZipFileName and strPluginMode
 * before the form is shown, and reads the outcome from GlobalVariables.TemplateApplied.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Collections;
using System.Windows.Forms;
using System.Net;
using System.Runtime.InteropServices;
using System.IO;
using Microsoft.Office.Interop.PowerPoint;
using ICSharpCode.SharpZipLib.Zip;

namespace PowerTemplateInterface
{
    public partial class CProgressStatusForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Default contructor of the CProgressStatusForm class
        /// </summary>
        public CProgressStatusForm()
        {
            bCancelled = false;
            // Starting at 0 means the first timer tick can never report a stall, because the bar
            // is at least 1 by then unless a 0% progress event arrived.
            PrevProgressbarPos = 0;
            InitializeComponent();
            // Created after InitializeComponent and kept for the form's lifetime;
            // StoreSlideDesignDetails fills it and Completed empties it.
            DesignNames = new ArrayList();
        }

        /// <summary>
        /// Init method of CProgressStatusForm class
        /// </summary>
        /// 

        private void CProgressStatusForm_Load(object sender, System.EventArgs e)
        {
            this.Cancel_btn.Image = Properties.Resources.Cancel_down;
            // Starting at 1 rather than 0 keeps the timer's "no progress at all" check from firing
            // when no progress event has arrived yet. If none ever arrives, the bar stays at 1:
            // the first tick stores 1 and the second finds no change, so the download is cancelled
            // as stalled after about 20 seconds.
            Downloading_progressBar.Value = 1;
            Downloading_Staus_Label.Text = "Preparing to download...";

            // Both handlers are attached before the download starts so that no progress or
            // completion event is missed.
            DownloadClient = new WebClient();
            DownloadClient.DownloadFileCompleted += Completed;
            DownloadClient.DownloadProgressChanged += ProgressChanged;
            
            strTemplatePath = System.IO.Path.GetTempPath();
            if (!strTemplatePath.EndsWith("\\"))
                strTemplatePath = strTemplatePath + "\\";
            // The same path is later handed to UnzipFile, whose folder receives the extracted
            // files, and is deleted once Completed is done with it.
            strTemplatePath = strTemplatePath + strZipFileName;

            // strURLPath must be an absolute URL; new Uri throws for null or malformed text, and
            // in that case the timer is never started.
            DownloadClient.DownloadFileAsync(new Uri(strURLPath), strTemplatePath);
            Download_timer.Enabled = true;
        }

        /// <summary>
        /// eventhandler for Progresschanged event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // Cancel disables the bar, so progress events that arrive after cancelling no longer
            // change it.
            if(this.Downloading_progressBar.Enabled == true)
                this.Downloading_progressBar.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// eventhandler for Completed event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Completed(object sender, AsyncCompletedEventArgs e)
        {
            // Stopped first so that no tick can cancel or close the form while the template is
            // being unzipped and applied or a message box is open.
            Download_timer.Enabled = false;
            // A cancelled download also completes, usually with no error; testing bCancelled first
            // keeps a user or timer cancellation from showing this error a second time.
            if (bCancelled == false && e.Error != null)
            {
                // The download failed, so there is no template to unzip or apply.
                GlobalVariables.TemplateApplied = false;
                File.Delete(strTemplatePath);
                MessageBox.Show("Error finding or opening the selected template.\nPlease try another one.", "PowerPlugs: Template Finder");
            }
            else if (bCancelled == false)
            {  
                // The template is applied only if the zip existed and every entry was extracted
                // without an exception.
                if(true == UnzipFile(strTemplatePath))
                {
                    string strNewFileName = string.Empty;
                    string strDirPath = Path.GetDirectoryName(strTemplatePath);
                    // Attaches to the PowerPoint instance registered as running; GetActiveObject
                    // throws a COMException if there is none.
                    Microsoft.Office.Interop.PowerPoint.Application objPPTApp = (Microsoft.Office.Interop.PowerPoint.Application)Marshal.GetActiveObject("PowerPoint.Application");

                    // The path is built rather than read from the archive, so the zip must hold an
                    // entry of exactly this name at its root. For example, mode "ap" gives the
                    // name containing " print", while "a" and "t" give the plain name.
                    if (strPluginMode == "a" || strPluginMode == "t")
                        strNewFileName = strDirPath + "\\" + GlobalVariables.STRING_PRODUCT_NAME + " PowerPlugs Templates for PowerPoint.pot";
                    else
                        strNewFileName = strDirPath + "\\" + GlobalVariables.STRING_PRODUCT_NAME + " print PowerPlugs Templates for PowerPoint.pot";

                    if (GlobalVariables.g_iOption == GlobalVariables.APPLY_TO_MASTER)
                    {
                        // Only the selected slides decide which designs are replaced; the loop
                        // below then reaches every slide in the presentation that uses one of
                        // those designs.
                        Microsoft.Office.Interop.PowerPoint.SlideRange objPPTSlideRange = objPPTApp.ActiveWindow.Selection.SlideRange;
                        string strDesignName = string.Empty;

                        foreach (Microsoft.Office.Interop.PowerPoint.Slide objPPTSlide in objPPTSlideRange)
                        {
                            strDesignName = objPPTSlide.Design.Name;
                            // Collects each design name once, so a design used by several selected
                            // slides is matched only once in the loop below.
                            StoreSlideDesignDetails(strDesignName);
                        }
                        
                        Microsoft.Office.Interop.PowerPoint.Slides objPPTSlides = objPPTApp.ActivePresentation.Slides;

                        foreach (String strTempDesignName in DesignNames)
                        {
                            foreach (Microsoft.Office.Interop.PowerPoint.Slide objPPTSlide in objPPTSlides)
                            {
                                if (objPPTSlide.Design.Name == strTempDesignName)
                                    objPPTSlide.ApplyTemplate(strNewFileName);
                            }
                        }
                        // Emptied so that a later run on the same form starts with no leftover
                        // names.
                        DesignNames.Clear();
                    }
                    else if (GlobalVariables.g_iOption == GlobalVariables.APPLY_TO_SELECTED)
                        objPPTApp.ActiveWindow.Selection.SlideRange.ApplyTemplate(strNewFileName);
                    else if (GlobalVariables.g_iOption == GlobalVariables.APPLY_TO_ALL)
                        objPPTApp.ActivePresentation.ApplyTemplate(strNewFileName);

                    //if applytoall option is chosen
                    if (strPluginMode == "a" || strPluginMode == "ap")
                        CopyTemplateToPPTTemplatesPath(strNewFileName);
                    //delete the downloaded zip file
                    File.Delete(strTemplatePath);
                    // The .pot has been read by ApplyTemplate and copied by then, so it is removed
                    // together with the zip.
                    File.Delete(strNewFileName);
                    // Reached only after the template was applied without an exception.
                    GlobalVariables.TemplateApplied = true;
                }
                else
                {
                    GlobalVariables.TemplateApplied = false;
                    //delete the downloaded zip file
                    File.Delete(strTemplatePath);
                    MessageBox.Show("A key software component appears to be missing.\nPlease reinstall PowerPlugs: Template Finder.", "PowerPlugs: Template Finder");
                    this.Close();
                }
            }
            // Closes the form in every case, including after a cancellation, where only this line
            // runs.
            this.Close();
        }

        /// <summary>
        /// Unzip the dowloaded zip file template
        /// </summary>
        /// <param name="strZipTemplatePath"></param>
        /// <returns></returns>
        public bool UnzipFile(string strZipTemplatePath)
        {
            // Starts as "file exists", so a zip with no entries still returns true and a missing
            // file returns false without opening anything.
            bool bSuccess = File.Exists(strZipTemplatePath);

            try
            {
                if (File.Exists(strZipTemplatePath))
                {
                    string pathToUnzip = Path.GetDirectoryName(strZipTemplatePath);
                    // The using block disposes the ZipInputStream, which also closes the file
                    // stream it was given.
                    using (ZipInputStream s = new ZipInputStream(File.OpenRead(strZipTemplatePath)))
                    {
                        ZipEntry theEntry;
                        // GetNextEntry returns null after the last entry, which ends the loop.
                        while ((theEntry = s.GetNextEntry()) != null)
                        {
                            if (theEntry.IsFile)
                            {
                                if (theEntry.Name != "")
                                {
                                    string filnam = pathToUnzip + "\\" + theEntry.Name;
                                    // GetFullPath resolves ".." segments, so an entry such as
                                    // "..\x.pot" lands outside pathToUnzip and is skipped rather
                                    // than written.
                                    if (!IsInsideFolder(pathToUnzip, filnam))
                                        continue;
                                    // An existing file, such as a template left by an earlier run,
                                    // is replaced.
                                    {
                                        using (FileStream streamWriter = File.Create(filnam))
                                        {
                                            int size = 2048;
                                            byte[] data = new byte[2048];
                                            while (true)
                                            {
                                                // On a ZipInputStream, Read returns data from the
                                                // current entry only and 0 at its end. A 5000-byte
                                                // entry, for example, is read as 2048, 2048, 904,
                                                // then 0.
                                                size = s.Read(data, 0, data.Length);
                                                if (size > 0)
                                                {
                                                    streamWriter.Write(data, 0, size);
                                                }
                                                else
                                                    break;
                                            }
                                            streamWriter.Close();
                                        }
                                    }
                                }
                            }
                            else if (theEntry.IsDirectory)
                            {
                                // A file entry inside a folder whose directory entry appears later
                                // or not at all makes File.Create throw, and the whole unzip then
                                // reports failure.
                                string directoryName = pathToUnzip + "\\" + theEntry.Name;
                                if (!IsInsideFolder(pathToUnzip, directoryName))
                                    continue;
                                if (!Directory.Exists(directoryName))
                                {
                                    Directory.CreateDirectory(directoryName);
                                }
                            }
                        }
                        s.Close();
                    }
                }
            }
            catch (Exception)
            {
                // Any exception, such as a corrupt archive or a locked file, returns false and
                // leaves the files extracted so far on disk.
                bSuccess = false;
            }
            return bSuccess;
        }

        /// <summary>
        /// Checks whether the given path lies within the given folder
        /// </summary>
        /// <param name="strFolder"></param>
        /// <param name="strPath"></param>
        /// <returns></returns>
        private static bool IsInsideFolder(string strFolder, string strPath)
        {
            string strBase = Path.GetFullPath(strFolder);
            // The trailing separator stops a sibling folder from passing as a child. With base
            // "C:\Temp", the path "C:\Temp2\a.pot" would otherwise match; with "C:\Temp\" it does
            // not.
            if (!strBase.EndsWith(Path.DirectorySeparatorChar.ToString()))
                strBase = strBase + Path.DirectorySeparatorChar;
            // The comparison ignores case, matching how Windows treats paths.
            return Path.GetFullPath(strPath).StartsWith(strBase, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// store the slide details that chosen for apply template
        /// </summary>
        /// <param name="strDesignName"></param>
        private void StoreSlideDesignDetails(string strDesignName)
        {
            // A freshly created ArrayList has capacity 0 and is empty, so adding without a
            // Contains check there gives the same result as the else branch: a list of distinct
            // names.
            if (DesignNames.Capacity == 0)
            {
                DesignNames.Add(strDesignName);
            }
            else
            {
                if (!DesignNames.Contains(strDesignName))
                    DesignNames.Add(strDesignName);
            }
                
        }

        /// <param name="strTemplateFile"></param>
        private void CopyTemplateToPPTTemplatesPath(string strTemplateFile)
        {
            // Each installed PowerPoint version found by GeneralFunctions gets its own copy. The
            // catch swallows every exception, so the first failure, such as File.Copy finding an
            // existing target (overwrite is false), skips every later version.
            try
            {
                string strFileName = string.Empty;
                string strOfficeTemplatePath = string.Empty;
                string strResult = string.Empty;

                strFileName = System.IO.Path.GetFileName(strTemplateFile);

                GeneralFunctions objGeneralFunction = new GeneralFunctions();

                if (objGeneralFunction.IsPowerPointInstalled("OFFICE2000", ref strResult))
                {
                    objGeneralFunction.GetOfficeTemplatesPath(ref strOfficeTemplatePath);
                    if (!strOfficeTemplatePath.EndsWith("\\"))
                        strOfficeTemplatePath = strOfficeTemplatePath + "\\";
                    // This branch adds a "Design Templates" subfolder and creates it if missing;
                    // the later branches copy straight into the path that GetOfficeTemplatesPath
                    // returns.
                    strOfficeTemplatePath = strOfficeTemplatePath + "Design Templates";
                    
                    if (false == System.IO.Directory.Exists(strOfficeTemplatePath))
                    {
                        System.IO.Directory.CreateDirectory(strOfficeTemplatePath);
                    }

                    if (!strOfficeTemplatePath.EndsWith("\\"))
                        strOfficeTemplatePath = strOfficeTemplatePath + "\\";

                    strOfficeTemplatePath = strOfficeTemplatePath + strFileName;
                    System.IO.File.Copy(strTemplateFile, strOfficeTemplatePath, false);
                }


                strResult = string.Empty;
                if (objGeneralFunction.IsPowerPointInstalled("OFFICEXP", ref strResult))
                {
                    objGeneralFunction.GetOfficeTemplatesPath(ref strOfficeTemplatePath);
                    
                    if (!strOfficeTemplatePath.EndsWith("\\"))
                        strOfficeTemplatePath = strOfficeTemplatePath + "\\";

                    strOfficeTemplatePath = strOfficeTemplatePath + strFileName;
                    System.IO.File.Copy(strTemplateFile, strOfficeTemplatePath, false);
                }
                
                strResult = string.Empty;
                if (objGeneralFunction.IsPowerPointInstalled("OFFICE2003", ref strResult))
                {
                    objGeneralFunction.GetOfficeTemplatesPath(ref strOfficeTemplatePath);
                    if (!strOfficeTemplatePath.EndsWith("\\"))
                        strOfficeTemplatePath = strOfficeTemplatePath + "\\";

                    strOfficeTemplatePath = strOfficeTemplatePath + strFileName;
                    System.IO.File.Copy(strTemplateFile, strOfficeTemplatePath, false);
                }

                strResult = string.Empty;
                if (objGeneralFunction.IsPowerPointInstalled("OFFICE2007", ref strResult))
                {
                    // Here the folder comes from the directory part of the value that
                    // IsPowerPointInstalled returns through strResult, not from
                    // GetOfficeTemplatesPath.
                    strResult = System.IO.Path.GetDirectoryName(strResult);

                    if (!strResult.EndsWith("\\"))
                        strResult = strResult + "\\";
                    // This folder is not created first; if it is missing, File.Copy throws and the
                    // catch ends the method before the second copy below.
                    strResult = strResult + "Document Themes 12";

                    if (!strResult.EndsWith("\\"))
                        strResult = strResult + "\\";

                    strResult = strResult + strFileName;
                    System.IO.File.Copy(strTemplateFile, strResult, false);


                    // A second copy of the same file goes into the general templates path.
                    objGeneralFunction.GetOfficeTemplatesPath(ref strOfficeTemplatePath);
                    if (!strOfficeTemplatePath.EndsWith("\\"))
                        strOfficeTemplatePath = strOfficeTemplatePath + "\\";
                    strOfficeTemplatePath = strOfficeTemplatePath + strFileName;
                    System.IO.File.Copy(strTemplateFile, strOfficeTemplatePath, false);
                }


                strResult = string.Empty;
                if (objGeneralFunction.IsPowerPointInstalled("OFFICE2010", ref strResult))
                {
                    strResult = System.IO.Path.GetDirectoryName(strResult);

                    if (!strResult.EndsWith("\\"))
                        strResult = strResult + "\\";
                    // Same two copies as the branch above, but into the "Document Themes 14"
                    // subfolder.
                    strResult = strResult + "Document Themes 14";

                    if (!strResult.EndsWith("\\"))
                        strResult = strResult + "\\";

                    strResult = strResult + strFileName;
                    System.IO.File.Copy(strTemplateFile, strResult, false);


                    objGeneralFunction.GetOfficeTemplatesPath(ref strOfficeTemplatePath);
                    if (!strOfficeTemplatePath.EndsWith("\\"))
                        strOfficeTemplatePath = strOfficeTemplatePath + "\\";
                    strOfficeTemplatePath = strOfficeTemplatePath + strFileName;
                    System.IO.File.Copy(strTemplateFile, strOfficeTemplatePath, false);
                }

            }
            catch (Exception)
            { }
        }
        
        /// <summary>
        /// Eventhandler for Cancel button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cancel_btn_Click(object sender, EventArgs e)
        {
            // The timer stops first so that no tick fires while the message box below is open.
            Download_timer.Enabled = false;
            // Set before CancelAsync so that the Completed handler, which may run while the
            // message box is open, only closes the form.
            this.bCancelled = true;
            DownloadClient.CancelAsync();
            // Disabling the bar makes ProgressChanged ignore any later progress events.
            this.Downloading_progressBar.Enabled = false;
            this.Cancel_btn.Image = Properties.Resources.Cancel_down;
            MessageBox.Show("Download cancellation successful.", "PowerPlugs: Template Finder");
            GlobalVariables.TemplateApplied = false;
            this.Close();
        }

        /// <summary>
        /// Runs every 10 seconds (Interval 10000). A 0% progress report fails at once; otherwise, a
        /// bar value equal to that of the previous tick counts as a stall. For example, values 1,
        /// 37, 37 at 10, 20 and 30 seconds cancel the download at 30 seconds.
        /// </summary>
        private void DownloadTimer_Tick(object sender, EventArgs e)
        {
            if (Downloading_progressBar.Value == 0)	// no progress at all
            {
                // bCancelled is set before CancelAsync so that Completed does not show a second
                // error message.
                bCancelled = true;
                DownloadClient.CancelAsync();
                MessageBox.Show("Error finding or opening the selected template.\nPlease try another one.", "PowerPlugs: Template Finder");
                GlobalVariables.TemplateApplied = false;
                //Close this download status form
                Download_timer.Enabled = false;
                this.Close();
                return;
            }
            if (PrevProgressbarPos == Downloading_progressBar.Value)
            {
                //downloading till one time span progress bar value will 
                //be same till that time finish the timer
                Download_timer.Enabled = false;
                bCancelled = true;
                DownloadClient.CancelAsync();
                MessageBox.Show("Either the Internet connection was lost or the \nFentaVia servers stopped responding.",
                    "Transmission failure");
                GlobalVariables.TemplateApplied = false;
                this.Close();
                return;
            }
            // Kept only while the download still moves; the next tick compares against it.
            PrevProgressbarPos = Downloading_progressBar.Value;
        }
    }

    #region CProgressStatusForm.Designer.cs
    partial class CProgressStatusForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The timer was created with this container, so disposing it also stops and releases
            // the timer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CProgressStatusForm));
            this.Downloading_progressBar = new System.Windows.Forms.ProgressBar();
            this.Cancel_btn = new System.Windows.Forms.Button();
            this.Downloading_Staus_Label = new System.Windows.Forms.Label();
            this.Download_timer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // Downloading_progressBar
            // 
            this.Downloading_progressBar.Location = new System.Drawing.Point(55, 62);
            this.Downloading_progressBar.Name = "Downloading_progressBar";
            this.Downloading_progressBar.Size = new System.Drawing.Size(408, 32);
            this.Downloading_progressBar.Step = 5;
            this.Downloading_progressBar.TabIndex = 0;
            // 
            // Cancel_btn
            // 
            this.Cancel_btn.Location = new System.Drawing.Point(214, 98);
            this.Cancel_btn.Name = "Cancel_btn";
            this.Cancel_btn.Size = new System.Drawing.Size(91, 31);
            this.Cancel_btn.TabIndex = 1;
            this.Cancel_btn.UseVisualStyleBackColor = true;
            this.Cancel_btn.Click += new System.EventHandler(this.Cancel_btn_Click);
            // 
            // Downloading_Staus_Label
            // 
            this.Downloading_Staus_Label.AutoSize = true;
            this.Downloading_Staus_Label.BackColor = System.Drawing.SystemColors.Window;
            this.Downloading_Staus_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Downloading_Staus_Label.Location = new System.Drawing.Point(58, 39);
            this.Downloading_Staus_Label.Name = "Downloading_Staus_Label";
            this.Downloading_Staus_Label.Size = new System.Drawing.Size(162, 19);
            this.Downloading_Staus_Label.TabIndex = 2;
            this.Downloading_Staus_Label.Text = "Now Downloading...";
            // 
            // Download_timer
            // 
            this.Download_timer.Interval = 10000;
            this.Download_timer.Tick += new System.EventHandler(this.DownloadTimer_Tick);
            // 
            // CProgressStatusForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(524, 160);
            this.Controls.Add(this.Downloading_Staus_Label);
            this.Controls.Add(this.Cancel_btn);
            this.Controls.Add(this.Downloading_progressBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CProgressStatusForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CProgressStatusForm";
            this.Load += new System.EventHandler(this.CProgressStatusForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
         #endregion

         private ProgressBar Downloading_progressBar;
         private Button Cancel_btn;
         private Label Downloading_Staus_Label;
         private Timer Download_timer;

         /// <summary>
         /// Mode text from the caller: "a" and "t" choose the plain .pot name, any other value
         /// chooses the name containing " print", and "a" and "ap" also copy the file into the
         /// Office template folders.
         /// </summary>
         public string strPluginMode;

         /// <summary>
         /// Absolute address of the zip; it must be set before the form loads.
         /// </summary>
         public string strURLPath;
         /// <summary>
         /// File name for the download inside the temp folder; it is joined to the temp path in the
         /// Load handler.
         /// </summary>
         public string strZipFileName;
         /// <summary>
         /// Full temp path of the downloaded zip; its folder also receives the extracted files.
         /// </summary>
         private string strTemplatePath;

         /// <summary>
         /// Bar value at the previous timer tick, compared on each tick to detect a stall.
         /// </summary>
         private int PrevProgressbarPos;
         /// <summary>
         /// Set by the Cancel button and by the timer; when true, Completed skips unzipping and
         /// error messages and only closes the form.
         /// </summary>
         private bool bCancelled;
         /// <summary>
         /// Created in the Load handler, whose attached handlers drive both the bar and the
         /// completion step.
         /// </summary>
         private WebClient DownloadClient;

         /// <summary>
         /// Stores all the slide design name
         /// </summary>
         private System.Collections.ArrayList DesignNames;
     }
     #endregion
 }
