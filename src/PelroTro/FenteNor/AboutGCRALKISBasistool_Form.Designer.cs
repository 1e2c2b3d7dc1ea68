using System.Reflection;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Resources;
using PelroTro.FenteNor;

namespace PelroTro.FenteNor
{
    public class AboutGCRALKISBasistool_Form : Form
    {
        protected ErrorProvider oErrorProvider1;
        protected ToolTip oToolTip1;
        
        protected SplitContainer oSplitContainer1;

        protected TextBox otbTag;
        protected Label olblEndeDatum;
        protected Label olblRegistriertFuer;
        protected Label olblRegistrierSchluessel;
        protected Label olblKaufdatum;
        protected TextBox otbEnde;
        protected Label olblKaufdatum3;
        protected TextBox otbMonat;
        protected Label olblKaufdatum2;
        protected TextBox otbJahr;
        protected TextBox otbLizenzschluessel;
        protected TextBox otbRegistriertFuer;
        protected Label olblCopyright;
        protected Label olblVersionsnr;
        protected Label olblGCRALKIS;
        protected Button obtnNeueingabe;

        protected SplitContainer oSplitContainer2;
        protected SplitContainer oSplitContainer3;
        protected Button obtnCheckForUpdates;
        protected LinkLabel oLinkLabelHP;
        protected SplitContainer oSplitContainer4;
        protected Button obtnOK;
        protected Button obtnCancel;

        protected TextBox otbLizenzschluessel2;
        protected TextBox otbJahr2;
        protected Label olblKaufdatum5;
        protected TextBox otbMonat2;
        protected Label olblKaufdatum4;
        protected TextBox otbTag2;
        protected Label olblKaufdatum1;
        protected Label olblRegistrierSchluessel2;
        protected Button obtnLizenzverlaengerung;

        protected Label olblDXF;
        protected Label olblDXF1;
        protected Label olblDXF2;

        public AboutGCRALKISBasistool_Form()
        {  
            InitializeForm();
        }

        public void InitializeForm()
        {
            System.Resources.ResourceManager resourcemanager = new System.Resources.ResourceManager (@"Designers", Assembly.GetExecutingAssembly ());

            oErrorProvider1 = new ErrorProvider();
            oToolTip1 = new ToolTip();

            oSplitContainer1 = new SplitContainer();
            
            otbTag = new TextBox();
            olblEndeDatum = new Label();
            olblRegistriertFuer = new Label();
            olblRegistrierSchluessel = new Label();
            olblKaufdatum = new Label();
            otbEnde = new TextBox();
            olblKaufdatum3 = new Label();
            otbMonat = new TextBox();
            olblKaufdatum2 = new Label();
            otbJahr = new TextBox();
            otbLizenzschluessel = new TextBox();
            otbRegistriertFuer = new TextBox();
            olblCopyright = new Label();
            olblVersionsnr = new Label();
            olblGCRALKIS = new Label();
            obtnNeueingabe = new Button();

            oSplitContainer2 = new SplitContainer(); 
            oSplitContainer3 = new SplitContainer(); 
            obtnCheckForUpdates = new Button();
            oLinkLabelHP = new LinkLabel();
            oSplitContainer4 = new SplitContainer();
            obtnOK = new Button();
            obtnCancel = new Button();

            otbLizenzschluessel2 = new TextBox();
            otbJahr2 = new TextBox();
            olblKaufdatum5 = new Label();
            otbMonat2 = new TextBox();
            olblKaufdatum4 = new Label();
            otbTag2 = new TextBox();
            olblKaufdatum1 = new Label();
            olblRegistrierSchluessel2 = new Label();
            obtnLizenzverlaengerung = new Button();

            olblDXF = new Label();
            olblDXF1 = new Label();
            olblDXF2 = new Label();

            SuspendLayout();

            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowOnly;
            BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))), ((int) (((byte) (170)))), ((int) (((byte) (170)))));
            ClientSize = new System.Drawing.Size(734, 516);
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular);
            ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (255)))));
            FormBorderStyle = FormBorderStyle.Sizable;
            Icon = (System.Drawing.Icon) resourcemanager.GetObject ("IconNASBasistool.ico");
            Location = new System.Drawing.Point(100, 100);
            MinimumSize = new Size (640, 500);
            Name = "AboutGCRALKISBasistool_Form";
            Text = "Über GCR ALKIS Basistool";

            AcceptButton = obtnOK;
            CancelButton = obtnCancel;

            oSplitContainer1.SuspendLayout ();
            oSplitContainer1.Anchor = AnchorStyles.Left;
            oSplitContainer1.Dock = DockStyle.Fill;
            oSplitContainer1.Location = new System.Drawing.Point(0, 0);
            oSplitContainer1.Margin = new Padding (10, 10, 10, 10);
            oSplitContainer1.Name = "SplitContainer1";
            oSplitContainer1.Orientation = Orientation.Horizontal;
            oSplitContainer1.Panel1MinSize = 200;
            oSplitContainer1.Size = new System.Drawing.Size(734, 516);
            oSplitContainer1.SplitterDistance = 216;
            oSplitContainer1.SplitterWidth = 10;
            oSplitContainer1.TabIndex = 0;
            Controls.Add(oSplitContainer1);

            otbTag.Anchor = AnchorStyles.Left;
            otbTag.Location = new System.Drawing.Point(232, 133);
            otbTag.MaxLength = 2;
            otbTag.Name = "tbTag";
            otbTag.Size = new System.Drawing.Size(32, 22);
            otbTag.TabIndex = 7;
            oToolTip1.SetToolTip(otbTag, "Tag (01-31)");
            oSplitContainer1.Panel1.Controls.Add(otbTag);
            
            olblEndeDatum.Anchor = AnchorStyles.Left;
            olblEndeDatum.Location = new System.Drawing.Point(16, 192);
            olblEndeDatum.Name = "lblEndeDatum";
            olblEndeDatum.Size = new System.Drawing.Size(176, 22);
            olblEndeDatum.TabIndex = 14;
            olblEndeDatum.Text = "Ende";
            oSplitContainer1.Panel1.Controls.Add(olblEndeDatum);

            olblRegistriertFuer.Anchor = AnchorStyles.Left;
            olblRegistriertFuer.Location = new System.Drawing.Point(16, 104);
            olblRegistriertFuer.Name = "lblRegistriertFuer";
            olblRegistriertFuer.Size = new System.Drawing.Size(112, 23);
            olblRegistriertFuer.TabIndex = 4;
            olblRegistriertFuer.Text = "Registriert für";
            oSplitContainer1.Panel1.Controls.Add(olblRegistriertFuer);

            olblRegistrierSchluessel.Anchor = AnchorStyles.Left;
            olblRegistrierSchluessel.Location = new System.Drawing.Point(16, 160);
            olblRegistrierSchluessel.Name = "lblRegistrierSchluessel";
            olblRegistrierSchluessel.Size = new System.Drawing.Size(100, 23);
            olblRegistrierSchluessel.TabIndex = 12;
            olblRegistrierSchluessel.Text = "Lizenzschlüssel";
            oSplitContainer1.Panel1.Controls.Add(olblRegistrierSchluessel);

            olblKaufdatum.Anchor = AnchorStyles.Left;
            olblKaufdatum.Location = new System.Drawing.Point(16, 133);
            olblKaufdatum.Name = "lblKaufdatum";
            olblKaufdatum.Size = new System.Drawing.Size(176, 22);
            olblKaufdatum.TabIndex = 6;
            olblKaufdatum.Text = "Beginn der Lizenzperiode";
            oSplitContainer1.Panel1.Controls.Add(olblKaufdatum);

            otbEnde.Anchor = AnchorStyles.Left;
            otbEnde.Location = new System.Drawing.Point(232, 189);
            otbEnde.MaxLength = 2;
            otbEnde.Name = "tbEnde";
            otbEnde.Size = new System.Drawing.Size(168, 22);
            otbEnde.TabIndex = 15;
            oToolTip1.SetToolTip(otbEnde, "Tag (01-31)");
            oSplitContainer1.Panel1.Controls.Add(otbEnde);

            olblKaufdatum3.Anchor = AnchorStyles.Left;
            olblKaufdatum3.Location = new System.Drawing.Point(272, 136);
            olblKaufdatum3.Name = "lblKaufdatum3";
            olblKaufdatum3.Size = new System.Drawing.Size(16, 23);
            olblKaufdatum3.TabIndex = 8;
            olblKaufdatum3.Text = "/";
            oSplitContainer1.Panel1.Controls.Add(olblKaufdatum3);

            otbMonat.Anchor = AnchorStyles.Left;
            otbMonat.Location = new System.Drawing.Point(296, 133);
            otbMonat.MaxLength = 2;
            otbMonat.Name = "tbMonat";
            otbMonat.Size = new System.Drawing.Size(32, 22);
            otbMonat.TabIndex = 9;
            oToolTip1.SetToolTip(otbMonat, "Monat (01-12)");
            oSplitContainer1.Panel1.Controls.Add(otbMonat);

            olblKaufdatum2.Anchor = AnchorStyles.Left;
            olblKaufdatum2.Location = new System.Drawing.Point(336, 136);
            olblKaufdatum2.Name = "lblKaufdatum2";
            olblKaufdatum2.Size = new System.Drawing.Size(16, 23);
            olblKaufdatum2.TabIndex = 10;
            olblKaufdatum2.Text = "/";
            oSplitContainer1.Panel1.Controls.Add(olblKaufdatum2);

            otbJahr.Anchor = AnchorStyles.Left;
            otbJahr.Location = new System.Drawing.Point(360, 133);
            otbJahr.MaxLength = 4;
            otbJahr.Name = "tbJahr";
            otbJahr.Size = new System.Drawing.Size(40, 22);
            otbJahr.TabIndex = 11;
            oToolTip1.SetToolTip(otbJahr, "Jahr");
            oSplitContainer1.Panel1.Controls.Add(otbJahr);

            otbLizenzschluessel.Anchor = AnchorStyles.Left;
            otbLizenzschluessel.Location = new System.Drawing.Point(136, 160);
            otbLizenzschluessel.MaxLength = 24;
            otbLizenzschluessel.Name = "tbLizenzschluessel";
            otbLizenzschluessel.Size = new System.Drawing.Size(264, 22);
            otbLizenzschluessel.TabIndex = 13;
            oToolTip1.SetToolTip(otbLizenzschluessel, "Geben Sie hier den Lizenschlüssel ein.");
            oSplitContainer1.Panel1.Controls.Add(otbLizenzschluessel);

            otbRegistriertFuer.Anchor = AnchorStyles.Left;
            otbRegistriertFuer.Location = new System.Drawing.Point(136, 104);
            otbRegistriertFuer.Name = "tbRegistriertFuer";
            otbRegistriertFuer.Size = new System.Drawing.Size(264, 22);
            otbRegistriertFuer.TabIndex = 5;
            oToolTip1.SetToolTip(otbRegistriertFuer, "Geben Sie Ihre Daten ein, wie Sie sie bei der Bestelung angegeben haben.");
            oSplitContainer1.Panel1.Controls.Add(otbRegistriertFuer);

            olblCopyright.Anchor = AnchorStyles.None;
            olblCopyright.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular);
            olblCopyright.Location = new System.Drawing.Point(144, 72);
            olblCopyright.Name = "lblCopyright";
            olblCopyright.Size = new System.Drawing.Size(272, 23);
            olblCopyright.TabIndex = 2;
            olblCopyright.Text = "Copyright Jonas Beispiel 2010-2018";
            oSplitContainer1.Panel1.Controls.Add(olblCopyright);

            olblVersionsnr.Anchor = AnchorStyles.None;
            olblVersionsnr.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular);
            olblVersionsnr.Location = new System.Drawing.Point(152, 48);
            olblVersionsnr.Name = "lblVersionsnr";
            olblVersionsnr.Size = new System.Drawing.Size(328, 23);
            olblVersionsnr.TabIndex = 1;
            olblVersionsnr.Text = "V 1.2.10";
            oSplitContainer1.Panel1.Controls.Add(olblVersionsnr);

            olblGCRALKIS.Anchor = AnchorStyles.None;
            olblGCRALKIS.AutoEllipsis = false;
            olblGCRALKIS.FlatStyle = FlatStyle.Flat;
            olblGCRALKIS.Font = new Font("Segoe UI", 24F, FontStyle.Regular);
            olblGCRALKIS.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (255)))));
            olblGCRALKIS.Location = new System.Drawing.Point(24, 8);
            olblGCRALKIS.Name = "lblGCRALKIS";
            olblGCRALKIS.Size = new System.Drawing.Size(584, 40);
            olblGCRALKIS.TabIndex = 0;
            olblGCRALKIS.Text = "GCR-NAS-Basistool";
            olblGCRALKIS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            oSplitContainer1.Panel1.Controls.Add(olblGCRALKIS);

            obtnNeueingabe.Anchor = AnchorStyles.Left;
            obtnNeueingabe.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (120)))), ((int) (((byte) (120)))), ((int) (((byte) (120)))));
            obtnNeueingabe.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
            obtnNeueingabe.FlatAppearance.BorderSize = 0;
            obtnNeueingabe.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
            obtnNeueingabe.FlatStyle = FlatStyle.Flat;
            obtnNeueingabe.Font = new Font("Microsoft Sans Serif", 24F, FontStyle.Regular);
            obtnNeueingabe.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (255)))));
            obtnNeueingabe.Location = new System.Drawing.Point(416, 88);
            obtnNeueingabe.Name = "btnNeueingabe";
            obtnNeueingabe.Padding = new Padding (5, 5, 5, 5);
            obtnNeueingabe.Size = new System.Drawing.Size(256, 98);
            obtnNeueingabe.TabIndex = 3;
            obtnNeueingabe.Text = "Neueingabe Lizenz";
            oToolTip1.SetToolTip(obtnNeueingabe, "Gibt die Felder zur Eingabe frei.");
            oSplitContainer1.Panel1.Controls.Add(obtnNeueingabe);

            oSplitContainer2.SuspendLayout ();
            oSplitContainer2.Dock = DockStyle.Fill;
            oSplitContainer2.Location = new System.Drawing.Point(0, 0);
            oSplitContainer2.Name = "SplitContainer2";
            oSplitContainer2.Orientation = Orientation.Horizontal;
            oSplitContainer2.Panel1MinSize = 100;
            oSplitContainer2.Panel2MinSize = 100;
            oSplitContainer2.Size = new System.Drawing.Size(734, 290);
            oSplitContainer2.SplitterDistance = 138;
            oSplitContainer2.SplitterWidth = 10;
            oSplitContainer2.TabIndex = 0;
            oSplitContainer1.Panel2.Controls.Add(oSplitContainer2);

            oSplitContainer3.SuspendLayout ();
            oSplitContainer3.Dock = DockStyle.Fill;
            oSplitContainer3.Location = new System.Drawing.Point(0, 0);
            oSplitContainer3.Name = "SplitContainer3";
            oSplitContainer3.Size = new System.Drawing.Size(734, 138);
            oSplitContainer3.SplitterDistance = 187;
            oSplitContainer3.SplitterWidth = 10;
            oSplitContainer3.TabIndex = 0;
            oSplitContainer2.Panel1.Controls.Add(oSplitContainer3);

            obtnCheckForUpdates.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (213)))), ((int) (((byte) (0)))));
            obtnCheckForUpdates.Dock = DockStyle.Fill;
            obtnCheckForUpdates.Enabled = true;
            obtnCheckForUpdates.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
            obtnCheckForUpdates.FlatAppearance.BorderSize = 0;
            obtnCheckForUpdates.FlatStyle = FlatStyle.Flat;
            obtnCheckForUpdates.Font = new Font("Segoe UI", 24F, FontStyle.Bold);
            obtnCheckForUpdates.Location = new System.Drawing.Point(0, 0);
            obtnCheckForUpdates.Name = "btnCheckForUpdates";
            obtnCheckForUpdates.Padding = new Padding (5, 5, 5, 5);
            obtnCheckForUpdates.Size = new System.Drawing.Size(187, 138);
            obtnCheckForUpdates.TabIndex = 0;
            obtnCheckForUpdates.Text = "Update ?";
            oToolTip1.SetToolTip(obtnCheckForUpdates, "Fragt über Internet auf der Homepage nach, ob ein Update zur Verfügung steht. Wenn ja, wird ein Link eingeblendet.");
            obtnCheckForUpdates.Visible = true;
            oSplitContainer3.Panel1.Controls.Add(obtnCheckForUpdates);

            oLinkLabelHP.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (255)))));
            oLinkLabelHP.BorderStyle = BorderStyle.None;
            oLinkLabelHP.Dock = DockStyle.Fill;
            oLinkLabelHP.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
            oLinkLabelHP.Location = new System.Drawing.Point(0, 0);
            oLinkLabelHP.Name = "LinkLabelHP";
            oLinkLabelHP.Size = new System.Drawing.Size(187, 138);
            oLinkLabelHP.TabIndex = 1;
            oLinkLabelHP.Text = "Auf www.beispiel-software.example/GCR steht ein Update zur Verfügung.";
            oLinkLabelHP.Visible = false;
            oSplitContainer3.Panel1.Controls.Add(oLinkLabelHP);

            oSplitContainer4.SuspendLayout ();
            oSplitContainer4.Dock = DockStyle.Fill;
            oSplitContainer4.Location = new System.Drawing.Point(0, 0);
            oSplitContainer4.Name = "SplitContainer4";
            oSplitContainer4.Size = new System.Drawing.Size(537, 138);
            oSplitContainer4.SplitterDistance = 216;
            oSplitContainer4.SplitterWidth = 10;
            oSplitContainer4.TabIndex = 0;
            oSplitContainer3.Panel2.Controls.Add(oSplitContainer4);

            obtnOK.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (255)))));
            obtnOK.Dock = DockStyle.Fill;
            obtnOK.Enabled = false;
            obtnOK.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
            obtnOK.FlatAppearance.BorderSize = 0;
            obtnOK.FlatStyle = FlatStyle.Flat;
            obtnOK.Font = new Font("Segoe UI", 36F, FontStyle.Bold);
            obtnOK.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (255)))));
            obtnOK.Location = new System.Drawing.Point(0, 0);
            obtnOK.Margin = new Padding (0, 0, 0, 0);
            obtnOK.Name = "btnOK";
            obtnOK.Padding = new Padding (0, 0, 0, 0);
            obtnOK.Size = new System.Drawing.Size(216, 138);
            obtnOK.TabIndex = 0;
            obtnOK.Text = "?";
            oToolTip1.SetToolTip(obtnOK, "Startet das Programm im DEMO-Modus.");
            oSplitContainer4.Panel1.Controls.Add(obtnOK);

            obtnCancel.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
            obtnCancel.Dock = DockStyle.Fill;
            obtnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
            obtnCancel.FlatAppearance.BorderSize = 0;
            obtnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
            obtnCancel.FlatStyle = FlatStyle.Flat;
            obtnCancel.Font = new Font("Segoe UI", 36F, FontStyle.Bold);
            obtnCancel.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (255)))));
            obtnCancel.Location = new System.Drawing.Point(0, 0);
            obtnCancel.Name = "btnCancel";
            obtnCancel.Padding = new Padding (5, 5, 5, 5);
            obtnCancel.Size = new System.Drawing.Size(311, 138);
            obtnCancel.TabIndex = 0;
            obtnCancel.Text = "X";
            oToolTip1.SetToolTip(obtnCancel, "Brechen Sie die Programausführung ab.");
            oSplitContainer4.Panel2.Controls.Add(obtnCancel);

            otbLizenzschluessel2.Anchor = AnchorStyles.Left;
            otbLizenzschluessel2.Location = new System.Drawing.Point(312, 80);
            otbLizenzschluessel2.MaxLength = 24;
            otbLizenzschluessel2.Name = "tbLizenzschluessel2";
            otbLizenzschluessel2.Size = new System.Drawing.Size(264, 22);
            otbLizenzschluessel2.TabIndex = 3;
            oToolTip1.SetToolTip(otbLizenzschluessel2, "Geben Sie hier den Lizenschlüssel ein.");
            oSplitContainer2.Panel2.Controls.Add(otbLizenzschluessel2);

            otbJahr2.Anchor = AnchorStyles.Left;
            otbJahr2.Location = new System.Drawing.Point(520, 56);
            otbJahr2.MaxLength = 4;
            otbJahr2.Name = "tbJahr2";
            otbJahr2.Size = new System.Drawing.Size(40, 22);
            otbJahr2.TabIndex = 10;
            oToolTip1.SetToolTip(otbJahr2, "Jahr");
            oSplitContainer2.Panel2.Controls.Add(otbJahr2);

            olblKaufdatum5.Anchor = AnchorStyles.Left;
            olblKaufdatum5.Location = new System.Drawing.Point(496, 56);
            olblKaufdatum5.Name = "lblKaufdatum5";
            olblKaufdatum5.Size = new System.Drawing.Size(16, 23);
            olblKaufdatum5.TabIndex = 9;
            olblKaufdatum5.Text = "/";
            oSplitContainer2.Panel2.Controls.Add(olblKaufdatum5);

            otbMonat2.Anchor = AnchorStyles.Left;
            otbMonat2.Location = new System.Drawing.Point(456, 56);
            otbMonat2.MaxLength = 2;
            otbMonat2.Name = "tbMonat2";
            otbMonat2.Size = new System.Drawing.Size(32, 22);
            otbMonat2.TabIndex = 8;
            oToolTip1.SetToolTip(otbMonat2, "Monat (01-12)");
            oSplitContainer2.Panel2.Controls.Add(otbMonat2);

            olblKaufdatum4.Anchor = AnchorStyles.Left;
            olblKaufdatum4.Location = new System.Drawing.Point(432, 56);
            olblKaufdatum4.Name = "lblKaufdatum4";
            olblKaufdatum4.Size = new System.Drawing.Size(16, 23);
            olblKaufdatum4.TabIndex = 7;
            olblKaufdatum4.Text = "/";
            oSplitContainer2.Panel2.Controls.Add(olblKaufdatum4);

            otbTag2.Anchor = AnchorStyles.Left;
            otbTag2.Location = new System.Drawing.Point(392, 56);
            otbTag2.MaxLength = 2;
            otbTag2.Name = "tbTag2";
            otbTag2.Size = new System.Drawing.Size(32, 22);
            otbTag2.TabIndex = 6;
            oToolTip1.SetToolTip(otbTag2, "Tag (01-31)");
            oSplitContainer2.Panel2.Controls.Add(otbTag2);

            olblKaufdatum1.Anchor = AnchorStyles.Left;
            olblKaufdatum1.Location = new System.Drawing.Point(288, 56);
            olblKaufdatum1.Name = "lblKaufdatum1";
            olblKaufdatum1.Size = new System.Drawing.Size(120, 23);
            olblKaufdatum1.TabIndex = 5;
            olblKaufdatum1.Text = "Kaufdatum Update";
            oSplitContainer2.Panel2.Controls.Add(olblKaufdatum1);

            olblRegistrierSchluessel2.Anchor = AnchorStyles.Left;
            olblRegistrierSchluessel2.Location = new System.Drawing.Point(288, 24);
            olblRegistrierSchluessel2.Name = "lblRegistrierSchluessel2";
            olblRegistrierSchluessel2.Size = new System.Drawing.Size(128, 23);
            olblRegistrierSchluessel2.TabIndex = 4;
            olblRegistrierSchluessel2.Text = "Lizenschlüssel Update";
            oSplitContainer2.Panel2.Controls.Add(olblRegistrierSchluessel2);

            obtnLizenzverlaengerung.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            obtnLizenzverlaengerung.Location = new System.Drawing.Point(392, 8);
            obtnLizenzverlaengerung.Name = "btnLizenzverlaengerung";
            obtnLizenzverlaengerung.Size = new System.Drawing.Size(240, 23);
            obtnLizenzverlaengerung.TabIndex = 11;
            obtnLizenzverlaengerung.Text = "Eingabe Lizenzverlängerung";
            obtnLizenzverlaengerung.Visible = true;
            oSplitContainer2.Panel2.Controls.Add(obtnLizenzverlaengerung);

            olblDXF.Location = new System.Drawing.Point(8, 16);
            olblDXF.Name = "lblDXF";
            olblDXF.Size = new System.Drawing.Size(264, 24);
            olblDXF.TabIndex = 0;
            olblDXF.Text = "DXF ist ein Warenzeichen von Autodesk";
            oSplitContainer2.Panel2.Controls.Add(olblDXF);

            olblDXF1.Location = new System.Drawing.Point(8, 48);
            olblDXF1.Name = "lblDXF1";
            olblDXF1.Size = new System.Drawing.Size(240, 32);
            olblDXF1.TabIndex = 1;
            olblDXF1.Text = "ALKIS ist ein Warenzeichen der Adv";
            oSplitContainer2.Panel2.Controls.Add(olblDXF1);

            olblDXF2.Location = new System.Drawing.Point(8, 80);
            olblDXF2.Name = "lblDXF2";
            olblDXF2.Size = new System.Drawing.Size(264, 56);
            olblDXF2.TabIndex = 2;
            olblDXF2.Text = "(AdV: Arbeitsgemeinschaft der Vermessungsverwaltungen der Länder)";
            oSplitContainer2.Panel2.Controls.Add(olblDXF2);

            oSplitContainer4.ResumeLayout ();
            oSplitContainer3.ResumeLayout ();
            oSplitContainer2.ResumeLayout ();
            oSplitContainer1.ResumeLayout ();

            ResumeLayout ();
        }
    }
}
