using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using PowerPoint = Microsoft.Office.Interop.PowerPoint;


namespace PowerTemplateInterface
{
    public partial class ApplyOptionsForm : Form
    {
        
        /// <summary>
        /// The option is a static shared with TemplatesMainFrm. Resetting it here means a dialog
        /// closed without any button click reports APPLY_TO_NONE, not the previous run's choice.
        /// </summary>
        public ApplyOptionsForm()
        {
            GlobalVariables.g_iOption = GlobalVariables.APPLY_TO_NONE;
            InitializeComponent();
        }
        //Cancel Option Selected
        private void Cancel_btn_Click(object sender, EventArgs e)
        {
            // APPLY_TO_NONE makes the caller skip the download and go back one page in the
            // browser.
            GlobalVariables.g_iOption = GlobalVariables.APPLY_TO_NONE;
            this.Close();
           
        }
        //Apply Template to Master selected
        private void Appy_matchSlide_btn_Click(object sender, EventArgs e)
        {
            // The caller reads g_iOption only after ShowDialog returns, so it must be set before
            // Close. Matching Slides maps to APPLY_TO_MASTER.
            GlobalVariables.g_iOption = GlobalVariables.APPLY_TO_MASTER;
            this.Close();
        }
        // Appy Template to All Slides selected
        private void Appy_AllSlides_btn_Click(object sender, EventArgs e)
        {
            GlobalVariables.g_iOption = GlobalVariables.APPLY_TO_ALL;
            this.Close();

        }
        //Apply Template to Selected Slides selected
        private void Apply_SelectedSlide_btn_Click(object sender, EventArgs e)
        {
            GlobalVariables.g_iOption = GlobalVariables.APPLY_TO_SELECTED;
            this.Close();
        }
        // loading the Apply Options Form
        private void ApplyOptionsForm_Load(object sender, EventArgs e)
        {
            // Both selection-based buttons end up disabled when the count is zero, when reading
            // the selection fails, or when PowerPoint cannot be reached at all.
            long lselectedSlideCount = 0;
            try
            {
                //Setting Apply to Master Button Focus           
                Appy_matchSlide_btn.BackgroundImage = PowerTemplateInterface.Properties.Resources.btn_over;
                //Getting selected slides count
                PowerPoint._Application myApplication = (PowerPoint._Application)Marshal.GetActiveObject("PowerPoint.Application");                
                // SlideRange throws when there is no active window or the selection holds no
                // slides. Either case counts as zero selected slides.
                try
                {
                    lselectedSlideCount = myApplication.ActiveWindow.Selection.SlideRange.Count;
                }
                catch (Exception)
                {
                    lselectedSlideCount = 0;
                }
                //disable Selected and Master Buttons if no slides selected.
                if (lselectedSlideCount == 0)
                {
                    Apply_SelectedSlide_btn.Enabled = false;
                    Appy_matchSlide_btn.Enabled = false;
                }
            }
            catch (Exception)
            {
                // GetActiveObject throws when no running PowerPoint instance is registered.
                // Without PowerPoint, only All Slides and Cancel stay usable.
                Apply_SelectedSlide_btn.Enabled = false;
                Appy_matchSlide_btn.Enabled  = false; 
            }
            
            
        }
        // Apply to Matching Slides Hover, show hover picture
        private void Apply_MatchSlide_MouseHover(object sender, EventArgs e)
        {
            // Only one button shows btn_over at a time, so each hover handler clears the other
            // three. A new button must be cleared in every handler. Select moves keyboard focus to
            // the hovered button.
            Appy_matchSlide_btn.BackgroundImage = PowerTemplateInterface.Properties.Resources.btn_over;
            Appy_matchSlide_btn.Select();
            Appy_AllSlides_btn.BackgroundImage =null;
            Apply_SelectedSlide_btn.BackgroundImage = null;           
            Cancel_btn.BackgroundImage = null;
        }
        // Apply to All Slides Hover, show hover picture
        private void Apply_AllSlides_MouseHover(object sender, EventArgs e)
        {
            
            Appy_AllSlides_btn.BackgroundImage = PowerTemplateInterface.Properties.Resources.btn_over;
            Appy_AllSlides_btn.Select();
            Appy_matchSlide_btn.BackgroundImage = null;
            Apply_SelectedSlide_btn.BackgroundImage = null;
            Cancel_btn.BackgroundImage = null;
        }
        //Appy to Selected Slides Hover, show hover picture
        private void Apply_SelectedSlide_MouseHover(object sender, EventArgs e)
        {          
            Apply_SelectedSlide_btn.BackgroundImage = PowerTemplateInterface.Properties.Resources.btn_over;
            Apply_SelectedSlide_btn.Select();
            Appy_AllSlides_btn.BackgroundImage = null;
            Appy_matchSlide_btn.BackgroundImage = null;
            Cancel_btn.BackgroundImage = null;
        }
        // Cancel Hover, shoer hover picture
        private void Cancel_Btn_MouseHover(object sender, EventArgs e)
        {
            Cancel_btn.BackgroundImage = PowerTemplateInterface.Properties.Resources.btn_over;
            Cancel_btn.Select();
            Apply_SelectedSlide_btn.BackgroundImage = null;
            Appy_AllSlides_btn.BackgroundImage = null;
            Appy_matchSlide_btn.BackgroundImage = null;
        }
        // Appy to Matching Slides MouseDown, show Mouse down picture
        private void Apply_MatchSlide_MouseDown(object sender, MouseEventArgs e)
        {
            // MouseUp restores btn_over rather than null because the pointer is still over the
            // button. Click fires after MouseUp and closes the form.
            Appy_matchSlide_btn.BackgroundImage = PowerTemplateInterface.Properties.Resources.btn_clicked;
        }
        // Appy to Matching Slides MouseUp, show Mouse up(hover) picture
        private void Apply_MatchSlide_MouseUp(object sender, MouseEventArgs e)
        {
            Appy_matchSlide_btn.BackgroundImage = PowerTemplateInterface.Properties.Resources.btn_over;
        }
        // Apply to All Slides MouseDown, show Mouse down picture        
        private void Apply_AllSlides_MouseDown(object sender, MouseEventArgs e)
        {
            Appy_AllSlides_btn.BackgroundImage = PowerTemplateInterface.Properties.Resources.btn_clicked;
        }
        // Apply to All Slides MouseUp, show Mouse up(hover) picture
        private void Apply_AllSlides_MouseUp(object sender, MouseEventArgs e)
        {
            Appy_AllSlides_btn.BackgroundImage = PowerTemplateInterface.Properties.Resources.btn_over;
        }
        // Appy to Selected Slides MouseDown, show Mouse down picture
        private void Apply_SelectedSlide_MouseDown(object sender, MouseEventArgs e)
        {
            Apply_SelectedSlide_btn.BackgroundImage = PowerTemplateInterface.Properties.Resources.btn_clicked;
        }
        // Appy to Selected Slides MouseUp, show Mouse up(hover) picture
        private void Apply_SelectedSlide_MouseUp(object sender, MouseEventArgs e)
        { 
            Apply_SelectedSlide_btn.BackgroundImage = PowerTemplateInterface.Properties.Resources.btn_over;
        }
        // Cancel MouseDown, show Mouse down picture
        private void Cancel_Btn_MouseDown(object sender, MouseEventArgs e)
        {
            Cancel_btn.BackgroundImage = PowerTemplateInterface.Properties.Resources.btn_clicked;
        }
        // Cancel  MouseUp, show Mouse up(hover) picture
        private void Cancel_Btn_MouseUp(object sender, MouseEventArgs e)
        {
            Cancel_btn.BackgroundImage = PowerTemplateInterface.Properties.Resources.btn_over;
        } 
    }
}
