using AlmeRel.TELRARALanguage;

namespace AlmeRel.AppAccountsManager
{
    partial class MainForm
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Disposes resources used by the form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.list = new System.Windows.Forms.ListView();
            this.columnUserId = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnFullname = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnGroup = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnPin = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnFingerprint = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.btNew = new System.Windows.Forms.Button();
            this.btEdit = new System.Windows.Forms.Button();
            this.btRemove = new System.Windows.Forms.Button();
            this.btChangePin = new System.Windows.Forms.Button();
            this.actions = new System.Windows.Forms.ImageList(this.components);
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cambiaPasswordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.esciToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aiutoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.informazioniSuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btRemovePin = new System.Windows.Forms.Button();
            this.btChangeFingerprint = new System.Windows.Forms.Button();
            this.btVerifyFingerprint = new System.Windows.Forms.Button();
            this.btRemoveFingerprint = new System.Windows.Forms.Button();
            this.devices = new System.Windows.Forms.ImageList(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // list
            // 
            this.list.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.list.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnUserId,
            this.columnFullname,
            this.columnGroup,
            this.columnPin,
            this.columnFingerprint});
            this.list.FullRowSelect = true;
            this.list.GridLines = true;
            this.list.HideSelection = false;
            this.list.Location = new System.Drawing.Point(12, 39);
            this.list.MultiSelect = false;
            this.list.Name = "list";
            this.list.Size = new System.Drawing.Size(617, 455);
            this.list.TabIndex = 0;
            this.list.UseCompatibleStateImageBehavior = false;
            this.list.View = System.Windows.Forms.View.Details;
            this.list.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ListMouseDoubleClick);
            this.list.SelectedIndexChanged += new System.EventHandler(this.list_SelectedIndexChanged);
            // 
            // columnUserId
            // 
            this.columnUserId.Text = "ID";
            this.columnUserId.Width = 66;
            // 
            // columnFullname
            // 
            this.columnFullname.Text = Language.getInstance().GetSurname() + " " + Language.getInstance().GetName();
            this.columnFullname.Width = 295;
            // 
            // columnGroup
            // 
            this.columnGroup.Text = Language.getInstance().GetGroup();
            this.columnGroup.Width = 77;
            // 
            // columnPin
            // 
            this.columnPin.Text = "PIN";
            this.columnPin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // columnFingerprint
            // 
            this.columnFingerprint.Text = Language.getInstance().GetFingerprint();
            this.columnFingerprint.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnFingerprint.Width = 66;
            // 
            // btNew
            // 
            this.btNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btNew.Image = ((System.Drawing.Image)(resources.GetObject("btNew.Image")));
            this.btNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btNew.Location = new System.Drawing.Point(635, 39);
            this.btNew.Name = "btNew";
            this.btNew.Size = new System.Drawing.Size(94, 44);
            this.btNew.TabIndex = 1;
            this.btNew.Text = Language.getInstance().GetNew();
            this.btNew.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btNew.UseVisualStyleBackColor = true;
            this.btNew.Click += new System.EventHandler(this.BtNewClick);
            // 
            // btEdit
            // 
            this.btEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btEdit.Image = ((System.Drawing.Image)(resources.GetObject("btEdit.Image")));
            this.btEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btEdit.Location = new System.Drawing.Point(635, 89);
            this.btEdit.Name = "btEdit";
            this.btEdit.Size = new System.Drawing.Size(94, 44);
            this.btEdit.TabIndex = 2;
            this.btEdit.Text = Language.getInstance().GetEdit();
            this.btEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btEdit.UseVisualStyleBackColor = true;
            this.btEdit.Click += new System.EventHandler(this.BtEditClick);
            // 
            // btRemove
            // 
            this.btRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btRemove.Image = ((System.Drawing.Image)(resources.GetObject("btRemove.Image")));
            this.btRemove.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btRemove.Location = new System.Drawing.Point(635, 139);
            this.btRemove.Name = "btRemove";
            this.btRemove.Size = new System.Drawing.Size(94, 44);
            this.btRemove.TabIndex = 4;
            this.btRemove.Text = Language.getInstance().GetDelete();
            this.btRemove.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btRemove.UseVisualStyleBackColor = true;
            this.btRemove.Click += new System.EventHandler(this.BtRemoveClick);
            // 
            // btChangePin
            // 
            this.btChangePin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btChangePin.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btChangePin.ImageKey = "action-edit.ico";
            this.btChangePin.ImageList = this.actions;
            this.btChangePin.Location = new System.Drawing.Point(635, 241);
            this.btChangePin.Name = "btChangePin";
            this.btChangePin.Size = new System.Drawing.Size(94, 30);
            this.btChangePin.TabIndex = 3;
            this.btChangePin.Text = Language.getInstance().GetSet();
            this.btChangePin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btChangePin.UseVisualStyleBackColor = true;
            this.btChangePin.Click += new System.EventHandler(this.BtChangePinClick);
            // 
            // actions
            // 
            this.actions.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("actions.ImageStream")));
            this.actions.TransparentColor = System.Drawing.Color.Transparent;
            this.actions.Images.SetKeyName(0, "action-edit.ico");
            this.actions.Images.SetKeyName(1, "action-delete.ico");
            this.actions.Images.SetKeyName(2, "action-verify.ico");
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.aiutoToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(733, 24);
            this.menuStrip.TabIndex = 5;
            this.menuStrip.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cambiaPasswordToolStripMenuItem,
            this.sendToolStripMenuItem,
            this.toolStripMenuItem1,
            this.esciToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(87, 20);
            this.fileToolStripMenuItem.Text = Language.getInstance().GetAdministration();
            // 
            // cambiaPasswordToolStripMenuItem
            // 
            this.cambiaPasswordToolStripMenuItem.Name = "cambiaPasswordToolStripMenuItem";
            this.cambiaPasswordToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.cambiaPasswordToolStripMenuItem.Text = Language.getInstance().GetChangePassword();
            this.cambiaPasswordToolStripMenuItem.Click += new System.EventHandler(this.CambiaPasswordToolStripMenuItemClick);
            // 
            // sendToolStripMenuItem
            // 
            this.sendToolStripMenuItem.Name = "sendToolStripMenuItem";
            this.sendToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.sendToolStripMenuItem.Text = Language.getInstance().GetUpdateLocation();
            this.sendToolStripMenuItem.Click += new System.EventHandler(this.SendToolStripMenuItemClick);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(204, 6);
            // 
            // esciToolStripMenuItem
            // 
            this.esciToolStripMenuItem.Name = "esciToolStripMenuItem";
            this.esciToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.esciToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.esciToolStripMenuItem.Text = Language.getInstance().GetExit();
            this.esciToolStripMenuItem.Click += new System.EventHandler(this.EsciToolStripMenuItemClick);
            // 
            // aiutoToolStripMenuItem
            // 
            this.aiutoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.informazioniSuToolStripMenuItem});
            this.aiutoToolStripMenuItem.Name = "aiutoToolStripMenuItem";
            this.aiutoToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.aiutoToolStripMenuItem.Text = Language.getInstance().GetHelp();
            this.aiutoToolStripMenuItem.Click += new System.EventHandler(this.aiutoToolStripMenuItem_Click);
            // 
            // informazioniSuToolStripMenuItem
            // 
            this.informazioniSuToolStripMenuItem.Name = "informazioniSuToolStripMenuItem";
            this.informazioniSuToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.informazioniSuToolStripMenuItem.Text = Language.getInstance().GetAbout();
            this.informazioniSuToolStripMenuItem.Click += new System.EventHandler(this.InformazioniSuToolStripMenuItemClick);
            // 
            // btRemovePin
            // 
            this.btRemovePin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btRemovePin.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btRemovePin.ImageKey = "action-delete.ico";
            this.btRemovePin.ImageList = this.actions;
            this.btRemovePin.Location = new System.Drawing.Point(635, 277);
            this.btRemovePin.Name = "btRemovePin";
            this.btRemovePin.Size = new System.Drawing.Size(94, 30);
            this.btRemovePin.TabIndex = 6;
            this.btRemovePin.Text = Language.getInstance().GetDelete();
            this.btRemovePin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btRemovePin.UseVisualStyleBackColor = true;
            this.btRemovePin.Click += new System.EventHandler(this.BtRemovePinClick);
            // 
            // btChangeFingerprint
            // 
            this.btChangeFingerprint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btChangeFingerprint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btChangeFingerprint.ImageKey = "action-edit.ico";
            this.btChangeFingerprint.ImageList = this.actions;
            this.btChangeFingerprint.Location = new System.Drawing.Point(635, 366);
            this.btChangeFingerprint.Name = "btChangeFingerprint";
            this.btChangeFingerprint.Size = new System.Drawing.Size(94, 30);
            this.btChangeFingerprint.TabIndex = 7;
            this.btChangeFingerprint.Text = Language.getInstance().GetSet();
            this.btChangeFingerprint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btChangeFingerprint.UseVisualStyleBackColor = true;
            this.btChangeFingerprint.Click += new System.EventHandler(this.btChangeFingerprint_Click);
            // 
            // btVerifyFingerprint
            // 
            this.btVerifyFingerprint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btVerifyFingerprint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btVerifyFingerprint.ImageIndex = 2;
            this.btVerifyFingerprint.ImageList = this.actions;
            this.btVerifyFingerprint.Location = new System.Drawing.Point(635, 438);
            this.btVerifyFingerprint.Name = "btVerifyFingerprint";
            this.btVerifyFingerprint.Size = new System.Drawing.Size(94, 30);
            this.btVerifyFingerprint.TabIndex = 8;
            this.btVerifyFingerprint.Text = Language.getInstance().GetVerify();
            this.btVerifyFingerprint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btVerifyFingerprint.UseVisualStyleBackColor = true;
            this.btVerifyFingerprint.Click += new System.EventHandler(this.btVerifyFingerprint_Click);
            // 
            // btRemoveFingerprint
            // 
            this.btRemoveFingerprint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btRemoveFingerprint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btRemoveFingerprint.ImageIndex = 1;
            this.btRemoveFingerprint.ImageList = this.actions;
            this.btRemoveFingerprint.Location = new System.Drawing.Point(635, 402);
            this.btRemoveFingerprint.Name = "btRemoveFingerprint";
            this.btRemoveFingerprint.Size = new System.Drawing.Size(94, 30);
            this.btRemoveFingerprint.TabIndex = 9;
            this.btRemoveFingerprint.Text = Language.getInstance().GetDelete();
            this.btRemoveFingerprint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btRemoveFingerprint.UseVisualStyleBackColor = true;
            this.btRemoveFingerprint.Click += new System.EventHandler(this.btRemoveFingerprint_Click);
            // 
            // devices
            // 
            this.devices.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("devices.ImageStream")));
            this.devices.TransparentColor = System.Drawing.Color.Transparent;
            this.devices.Images.SetKeyName(0, "fingerprint32.ico");
            this.devices.Images.SetKeyName(1, "pin32.ico");
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoEllipsis = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.ImageIndex = 1;
            this.label2.ImageList = this.devices;
            this.label2.Location = new System.Drawing.Point(635, 203);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 35);
            this.label2.TabIndex = 11;
            this.label2.Text = "PIN";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoEllipsis = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.ImageIndex = 0;
            this.label1.ImageList = this.devices;
            this.label1.Location = new System.Drawing.Point(635, 328);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 35);
            this.label1.TabIndex = 10;
            this.label1.Text = Language.getInstance().GetFingerprint();
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(733, 506);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btRemoveFingerprint);
            this.Controls.Add(this.btVerifyFingerprint);
            this.Controls.Add(this.btChangeFingerprint);
            this.Controls.Add(this.btRemovePin);
            this.Controls.Add(this.btRemove);
            this.Controls.Add(this.btChangePin);
            this.Controls.Add(this.btEdit);
            this.Controls.Add(this.btNew);
            this.Controls.Add(this.list);
            this.Controls.Add(this.menuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MainForm";
            this.Text = "TELRARA Accounts Manager";
            this.Load += new System.EventHandler(this.MainFormLoad);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem sendToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cambiaPasswordToolStripMenuItem;
        private System.Windows.Forms.ColumnHeader columnGroup;
        private System.Windows.Forms.Button btRemovePin;
        private System.Windows.Forms.ListView list;
        private System.Windows.Forms.ToolStripMenuItem informazioniSuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aiutoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem esciToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.Button btChangePin;
        private System.Windows.Forms.Button btRemove;
        private System.Windows.Forms.Button btEdit;
        private System.Windows.Forms.Button btNew;
        private System.Windows.Forms.ColumnHeader columnPin;
        private System.Windows.Forms.ColumnHeader columnFullname;
        private System.Windows.Forms.ColumnHeader columnUserId;
        private System.Windows.Forms.Button btChangeFingerprint;
        private System.Windows.Forms.ColumnHeader columnFingerprint;
        private System.Windows.Forms.Button btVerifyFingerprint;
        private System.Windows.Forms.Button btRemoveFingerprint;
        private System.Windows.Forms.ImageList actions;
        private System.Windows.Forms.ImageList devices;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
    }
}
