/*
 * Builds a fixed dialog that reports a finished DXF output: white text reading "Ausgabe beendet"
 * fills the upper part of a horizontally split container, and a large OK button fills the lower
 * part. The constructor calls InitializeForm to create and lay out the three controls, and the
 * Caption setter can replace the window title afterwards.
 */
using System.Windows.Forms;
using System.Drawing;
using System.IO.Compression;

namespace PelroTro.FenteNor
{
    public class DXF_Ausgabe_Beendet_Form : Form
    {
        /// <summary>
        /// Protected, so a derived form can restyle or re-place these controls after the base
        /// constructor has run.
        /// </summary>
        protected System.Windows.Forms.SplitContainer oSplitContainer1;
        protected System.Windows.Forms.Label olblBeendet;
        protected System.Windows.Forms.Button obtnOK;

        public DXF_Ausgabe_Beendet_Form()
        {
            this.InitializeForm();
        }

        /// <summary>
        /// Write-only. Set it after construction, because InitializeForm, run by the constructor,
        /// assigns the default title "DXF Ausgabe" and would otherwise overwrite it.
        /// </summary>
        public string Caption
        {
            set
            {
                this.Text = value;
            }
        }

        public void InitializeForm()
        {
            this.oSplitContainer1 = new System.Windows.Forms.SplitContainer();
            this.olblBeendet = new System.Windows.Forms.Label();
            this.obtnOK = new System.Windows.Forms.Button();

            // Paired with ResumeLayout at the end, so the form does not recompute its layout after
            // every property assignment below.
            this.SuspendLayout();

            // DXF_Ausgabe_Beendet_Form
            this.AutoSize            = true;
            this.BackColor           = System.Drawing.Color.FromArgb((int)(((byte)(  0)))               , (((int)(((byte)(  0)))))               , ((int)(((byte)(  0)))));
            this.ClientSize          = new System.Drawing.Size      (704                                , 312);
            this.ControlBox          = true;
            this.Font                = new System.Drawing.Font      ("Segoe UI"                         , 14.25F                                 , System.Drawing.FontStyle.Regular);
            // Dark blue default text colour for child controls; the label and the button both
            // override it with white.
            this.ForeColor           = System.Drawing.Color.FromArgb((int)(((byte)(  0)))               , (((int)(((byte)(  0)))))               , ((int)(((byte)(170)))));
            this.FormBorderStyle     = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            // With StartPosition set to CenterScreen, WinForms centres the form when it is shown,
            // so this location does not decide where it appears.
            this.Location            = new System.Drawing.Point     ((int)(((byte)(100)))               , ((int)(((byte)(100)))));
            this.Name                = "DXF_Ausgabe_Beendet_Form";
            this.StartPosition       = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text                = "DXF Ausgabe";
            
            // SplitContainer1
            this.oSplitContainer1.SuspendLayout();
            this.oSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.oSplitContainer1.Name = "SplitContainer1";
            // Horizontal orientation stacks Panel1 above Panel2. With the 288 pixel height set
            // here, a splitter distance of 192 gives the label panel 192 pixels and leaves the
            // button panel the rest, minus the splitter bar.
            this.oSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.oSplitContainer1.Size = new System.Drawing.Size(608, 288);
            this.oSplitContainer1.SplitterDistance = 192;
            this.oSplitContainer1.TabIndex = 0;
            // Dock Fill then stretches the container over the whole client area, so the size set
            // above is only its starting value.
            this.Controls.Add(this.oSplitContainer1);

            // lblBeendet
            this.olblBeendet.Anchor        = System.Windows.Forms.AnchorStyles.Top;
            // Setting Dock after Anchor means the label fills Panel1, and the Anchor value has no
            // effect.
            this.olblBeendet.Dock          = System.Windows.Forms.DockStyle.Fill;
            this.olblBeendet.ForeColor     = System.Drawing.Color.FromArgb     ((int)(((byte)(255))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.olblBeendet.Location      = new System.Drawing.Point          (0                   , 0                   );
            this.olblBeendet.Name          = "lblBeendet";
            // Docking overrides this size; the centred alignment keeps the text in the middle
            // however large the panel becomes.
            this.olblBeendet.Size          = new System.Drawing.Size           (648                 , 34                  );
            this.olblBeendet.TabIndex      = 0;
            this.olblBeendet.Text          = "Ausgabe beendet";
            this.olblBeendet.TextAlign     = System.Drawing.ContentAlignment.MiddleCenter;
            this.oSplitContainer1.Panel1.Controls.Add(this.olblBeendet);

            // btnOK
            this.obtnOK.BackColor          = System.Drawing.Color.FromArgb     ((int)(((byte)(153))), ((int)(((byte)(22)))), ((int)(((byte)(10)))));
            this.obtnOK.Dock               = System.Windows.Forms.DockStyle.Fill;
            // The button uses a 24 point font instead of the form's 14.25 point font, which makes
            // OK stand out against the reddish background.
            this.obtnOK.Font               = new System.Drawing.Font           ("Segoe UI", 24F                     , System.Drawing.FontStyle.Regular);
            this.obtnOK.ForeColor          = System.Drawing.Color.FromArgb     ((int)(((byte)(255))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.obtnOK.Location           = new System.Drawing.Point          (0                   , 0                   );
            this.obtnOK.Name               = "btnOK";
            this.obtnOK.Size               = new System.Drawing.Size           (648                 , 75                  );
            this.obtnOK.TabIndex           = 2;
            this.obtnOK.Text               = "OK";
            this.oSplitContainer1.Panel2.Controls.Add(this.obtnOK);

            // The inner container resumes first, so its panels are settled before the form lays
            // out its own children.
            this.oSplitContainer1.ResumeLayout();
            this.ResumeLayout();
        }
    }
}
