namespace outlook2jira
{
    public partial class ConfigAdvanced
    {
        // Required designer variable.
        private System.ComponentModel.IContainer components = null;

        // Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        ///Erforderliche Methode fuer die Designerunterstuetzung.
        ///Der Inhalt der Methode darf nicht mit dem Code-Editor geaendert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigAdvanced));
            this.groupBoxLogging = new System.Windows.Forms.GroupBox();
            this.checkBoxDebug = new System.Windows.Forms.CheckBox();
            this.buttonShowLogfile = new System.Windows.Forms.Button();
            this.checkBoxLogging = new System.Windows.Forms.CheckBox();
            this.checkBoxAssign = new System.Windows.Forms.CheckBox();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxMisc = new System.Windows.Forms.GroupBox();
            this.checkBoxDisplayConfirmation = new System.Windows.Forms.CheckBox();
            this.checkBoxEmbeddedBrowser = new System.Windows.Forms.CheckBox();
            this.comboBoxAllIssueTypes = new System.Windows.Forms.ComboBox();
            this.checkBoxDefaultIssueType = new System.Windows.Forms.CheckBox();
            this.checkBoxDisplayConfirmationComment = new System.Windows.Forms.CheckBox();
            this.groupBoxCommentMisc = new System.Windows.Forms.GroupBox();
            this.tabControlAdvancedConfig = new System.Windows.Forms.TabControl();
            this.createIssueTab = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.addCommentTab = new System.Windows.Forms.TabPage();
            this.groupBoxCommentPreselectIssue = new System.Windows.Forms.GroupBox();
            this.buttonTestRegex = new System.Windows.Forms.Button();
            this.textBoxTestRegex = new System.Windows.Forms.TextBox();
            this.labelExampleString = new System.Windows.Forms.Label();
            this.labelProjectKeyPattern = new System.Windows.Forms.Label();
            this.radioButtonCommentCustomPattern = new System.Windows.Forms.RadioButton();
            this.textBoxCommentCustomPattern = new System.Windows.Forms.TextBox();
            this.radioButtonCommentDefaultIssueKey = new System.Windows.Forms.RadioButton();
            this.commonTab = new System.Windows.Forms.TabPage();
            this.groupBoxMailAsAttachment = new System.Windows.Forms.GroupBox();
            this.comboBoxMailAsAttachmentFileName = new System.Windows.Forms.ComboBox();
            this.labelNamingConvention = new System.Windows.Forms.Label();
            this.comboBoxMailAsAttachmentMailFormat = new System.Windows.Forms.ComboBox();
            this.labelDefaultMailAttachmentFormat = new System.Windows.Forms.Label();
            this.checkBoxAddMailAsAttachment = new System.Windows.Forms.CheckBox();
            this.groupBoxAttachments = new System.Windows.Forms.GroupBox();
            this.panelPreselectAttachments = new System.Windows.Forms.Panel();
            this.checkBoxPreselectAttachmentsAllOther = new System.Windows.Forms.CheckBox();
            this.checkBoxPreselectAttachmentsImages = new System.Windows.Forms.CheckBox();
            this.checkBoxPreselectAttachments = new System.Windows.Forms.CheckBox();
            this.checkBoxAddTimestampToAttachment = new System.Windows.Forms.CheckBox();
            this.checkBoxThumbnailImages = new System.Windows.Forms.CheckBox();
            this.groupBoxCommonMisc = new System.Windows.Forms.GroupBox();
            this.checkBoxDisableWikify = new System.Windows.Forms.CheckBox();
            this.checkBoxAddDescription = new System.Windows.Forms.CheckBox();
            this.checkBoxHeaderInformation = new System.Windows.Forms.CheckBox();
            this.projectMappingTab = new System.Windows.Forms.TabPage();
            this.textBoxProjectMapping = new System.Windows.Forms.TextBox();
            this.labelProjectMappingDescription = new System.Windows.Forms.Label();
            this.jemhTab = new System.Windows.Forms.TabPage();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.listBoxJEMHProfiles = new System.Windows.Forms.ListBox();
            this.labelJEMHInfoGeneral = new System.Windows.Forms.Label();
            this.labelJEMHInfoProfiles = new System.Windows.Forms.Label();
            this.checkBoxAcivateJEMH = new System.Windows.Forms.CheckBox();
            this.groupBoxLogging.SuspendLayout();
            this.groupBoxMisc.SuspendLayout();
            this.groupBoxCommentMisc.SuspendLayout();
            this.tabControlAdvancedConfig.SuspendLayout();
            this.createIssueTab.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.addCommentTab.SuspendLayout();
            this.groupBoxCommentPreselectIssue.SuspendLayout();
            this.commonTab.SuspendLayout();
            this.groupBoxMailAsAttachment.SuspendLayout();
            this.groupBoxAttachments.SuspendLayout();
            this.panelPreselectAttachments.SuspendLayout();
            this.groupBoxCommonMisc.SuspendLayout();
            this.projectMappingTab.SuspendLayout();
            this.jemhTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxLogging
            // 
            resources.ApplyResources(this.groupBoxLogging, "groupBoxLogging");
            this.groupBoxLogging.Controls.Add(this.checkBoxDebug);
            this.groupBoxLogging.Controls.Add(this.buttonShowLogfile);
            this.groupBoxLogging.Controls.Add(this.checkBoxLogging);
            this.groupBoxLogging.Name = "groupBoxLogging";
            this.groupBoxLogging.TabStop = false;
            // 
            // checkBoxDebug
            // 
            resources.ApplyResources(this.checkBoxDebug, "checkBoxDebug");
            this.checkBoxDebug.Name = "checkBoxDebug";
            this.checkBoxDebug.UseVisualStyleBackColor = true;
            this.checkBoxDebug.CheckedChanged += new System.EventHandler(this.inputControls_TextChanged);
            // 
            // buttonShowLogfile
            // 
            resources.ApplyResources(this.buttonShowLogfile, "buttonShowLogfile");
            this.buttonShowLogfile.Name = "buttonShowLogfile";
            this.buttonShowLogfile.UseVisualStyleBackColor = true;
            this.buttonShowLogfile.Click += new System.EventHandler(this.buttonShowLogfile_Click);
            // 
            // checkBoxLogging
            // 
            resources.ApplyResources(this.checkBoxLogging, "checkBoxLogging");
            this.checkBoxLogging.Name = "checkBoxLogging";
            this.checkBoxLogging.UseVisualStyleBackColor = true;
            this.checkBoxLogging.CheckedChanged += new System.EventHandler(this.inputControls_TextChanged);
            // 
            // checkBoxAssign
            // 
            resources.ApplyResources(this.checkBoxAssign, "checkBoxAssign");
            this.checkBoxAssign.Name = "checkBoxAssign";
            this.checkBoxAssign.UseVisualStyleBackColor = true;
            this.checkBoxAssign.CheckedChanged += new System.EventHandler(this.inputControls_TextChanged);
            // 
            // buttonSave
            // 
            resources.ApplyResources(this.buttonSave, "buttonSave");
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // groupBoxMisc
            // 
            resources.ApplyResources(this.groupBoxMisc, "groupBoxMisc");
            this.groupBoxMisc.Controls.Add(this.checkBoxDisplayConfirmation);
            this.groupBoxMisc.Controls.Add(this.checkBoxEmbeddedBrowser);
            this.groupBoxMisc.Controls.Add(this.checkBoxAssign);
            this.groupBoxMisc.Name = "groupBoxMisc";
            this.groupBoxMisc.TabStop = false;
            // 
            // checkBoxDisplayConfirmation
            // 
            resources.ApplyResources(this.checkBoxDisplayConfirmation, "checkBoxDisplayConfirmation");
            this.checkBoxDisplayConfirmation.Name = "checkBoxDisplayConfirmation";
            this.checkBoxDisplayConfirmation.UseVisualStyleBackColor = true;
            this.checkBoxDisplayConfirmation.CheckedChanged += new System.EventHandler(this.inputControls_TextChanged);
            // 
            // checkBoxEmbeddedBrowser
            // 
            resources.ApplyResources(this.checkBoxEmbeddedBrowser, "checkBoxEmbeddedBrowser");
            this.checkBoxEmbeddedBrowser.Name = "checkBoxEmbeddedBrowser";
            this.checkBoxEmbeddedBrowser.UseVisualStyleBackColor = true;
            this.checkBoxEmbeddedBrowser.CheckedChanged += new System.EventHandler(this.inputControls_TextChanged);
            // 
            // comboBoxAllIssueTypes
            // 
            resources.ApplyResources(this.comboBoxAllIssueTypes, "comboBoxAllIssueTypes");
            this.comboBoxAllIssueTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAllIssueTypes.FormattingEnabled = true;
            this.comboBoxAllIssueTypes.Name = "comboBoxAllIssueTypes";
            this.comboBoxAllIssueTypes.SelectionChangeCommitted += new System.EventHandler(this.inputControls_TextChanged);
            // 
            // checkBoxDefaultIssueType
            // 
            resources.ApplyResources(this.checkBoxDefaultIssueType, "checkBoxDefaultIssueType");
            this.checkBoxDefaultIssueType.Name = "checkBoxDefaultIssueType";
            this.checkBoxDefaultIssueType.UseVisualStyleBackColor = true;
            this.checkBoxDefaultIssueType.CheckedChanged += new System.EventHandler(this.checkBoxDefaultIssueType_CheckedChanged);
            // 
            // checkBoxDisplayConfirmationComment
            // 
            resources.ApplyResources(this.checkBoxDisplayConfirmationComment, "checkBoxDisplayConfirmationComment");
            this.checkBoxDisplayConfirmationComment.Name = "checkBoxDisplayConfirmationComment";
            this.checkBoxDisplayConfirmationComment.UseVisualStyleBackColor = true;
            this.checkBoxDisplayConfirmationComment.CheckedChanged += new System.EventHandler(this.inputControls_TextChanged);
            // 
            // groupBoxCommentMisc
            // 
            resources.ApplyResources(this.groupBoxCommentMisc, "groupBoxCommentMisc");
            this.groupBoxCommentMisc.Controls.Add(this.checkBoxDisplayConfirmationComment);
            this.groupBoxCommentMisc.Name = "groupBoxCommentMisc";
            this.groupBoxCommentMisc.TabStop = false;
            // 
            // tabControlAdvancedConfig
            // 
            resources.ApplyResources(this.tabControlAdvancedConfig, "tabControlAdvancedConfig");
            this.tabControlAdvancedConfig.Controls.Add(this.createIssueTab);
            this.tabControlAdvancedConfig.Controls.Add(this.addCommentTab);
            this.tabControlAdvancedConfig.Controls.Add(this.commonTab);
            this.tabControlAdvancedConfig.Controls.Add(this.projectMappingTab);
            this.tabControlAdvancedConfig.Controls.Add(this.jemhTab);
            this.tabControlAdvancedConfig.HotTrack = true;
            this.tabControlAdvancedConfig.Multiline = true;
            this.tabControlAdvancedConfig.Name = "tabControlAdvancedConfig";
            this.tabControlAdvancedConfig.SelectedIndex = 0;
            // 
            // createIssueTab
            // 
            resources.ApplyResources(this.createIssueTab, "createIssueTab");
            this.createIssueTab.Controls.Add(this.groupBox1);
            this.createIssueTab.Controls.Add(this.groupBoxMisc);
            this.createIssueTab.Name = "createIssueTab";
            this.createIssueTab.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.checkBoxDefaultIssueType);
            this.groupBox1.Controls.Add(this.comboBoxAllIssueTypes);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // addCommentTab
            // 
            resources.ApplyResources(this.addCommentTab, "addCommentTab");
            this.addCommentTab.Controls.Add(this.groupBoxCommentPreselectIssue);
            this.addCommentTab.Controls.Add(this.groupBoxCommentMisc);
            this.addCommentTab.Name = "addCommentTab";
            this.addCommentTab.UseVisualStyleBackColor = true;
            // 
            // groupBoxCommentPreselectIssue
            // 
            resources.ApplyResources(this.groupBoxCommentPreselectIssue, "groupBoxCommentPreselectIssue");
            this.groupBoxCommentPreselectIssue.Controls.Add(this.buttonTestRegex);
            this.groupBoxCommentPreselectIssue.Controls.Add(this.textBoxTestRegex);
            this.groupBoxCommentPreselectIssue.Controls.Add(this.labelExampleString);
            this.groupBoxCommentPreselectIssue.Controls.Add(this.labelProjectKeyPattern);
            this.groupBoxCommentPreselectIssue.Controls.Add(this.radioButtonCommentCustomPattern);
            this.groupBoxCommentPreselectIssue.Controls.Add(this.textBoxCommentCustomPattern);
            this.groupBoxCommentPreselectIssue.Controls.Add(this.radioButtonCommentDefaultIssueKey);
            this.groupBoxCommentPreselectIssue.Name = "groupBoxCommentPreselectIssue";
            this.groupBoxCommentPreselectIssue.TabStop = false;
            // 
            // buttonTestRegex
            // 
            resources.ApplyResources(this.buttonTestRegex, "buttonTestRegex");
            this.buttonTestRegex.Name = "buttonTestRegex";
            this.buttonTestRegex.UseVisualStyleBackColor = true;
            this.buttonTestRegex.Click += new System.EventHandler(this.buttonTestRegex_Click);
            // 
            // textBoxTestRegex
            // 
            resources.ApplyResources(this.textBoxTestRegex, "textBoxTestRegex");
            this.textBoxTestRegex.Name = "textBoxTestRegex";
            // 
            // labelExampleString
            // 
            resources.ApplyResources(this.labelExampleString, "labelExampleString");
            this.labelExampleString.Name = "labelExampleString";
            // 
            // labelProjectKeyPattern
            // 
            resources.ApplyResources(this.labelProjectKeyPattern, "labelProjectKeyPattern");
            this.labelProjectKeyPattern.Name = "labelProjectKeyPattern";
            // 
            // radioButtonCommentCustomPattern
            // 
            resources.ApplyResources(this.radioButtonCommentCustomPattern, "radioButtonCommentCustomPattern");
            this.radioButtonCommentCustomPattern.Name = "radioButtonCommentCustomPattern";
            this.radioButtonCommentCustomPattern.TabStop = true;
            this.radioButtonCommentCustomPattern.UseVisualStyleBackColor = true;
            this.radioButtonCommentCustomPattern.CheckedChanged += new System.EventHandler(this.radioButtonCommentCustomPattern_CheckedChanged);
            // 
            // textBoxCommentCustomPattern
            // 
            resources.ApplyResources(this.textBoxCommentCustomPattern, "textBoxCommentCustomPattern");
            this.textBoxCommentCustomPattern.Name = "textBoxCommentCustomPattern";
            this.textBoxCommentCustomPattern.TextChanged += new System.EventHandler(this.inputControls_TextChanged);
            // 
            // radioButtonCommentDefaultIssueKey
            // 
            resources.ApplyResources(this.radioButtonCommentDefaultIssueKey, "radioButtonCommentDefaultIssueKey");
            this.radioButtonCommentDefaultIssueKey.Name = "radioButtonCommentDefaultIssueKey";
            this.radioButtonCommentDefaultIssueKey.TabStop = true;
            this.radioButtonCommentDefaultIssueKey.UseVisualStyleBackColor = true;
            this.radioButtonCommentDefaultIssueKey.CheckedChanged += new System.EventHandler(this.inputControls_TextChanged);
            // 
            // commonTab
            // 
            resources.ApplyResources(this.commonTab, "commonTab");
            this.commonTab.Controls.Add(this.groupBoxMailAsAttachment);
            this.commonTab.Controls.Add(this.groupBoxAttachments);
            this.commonTab.Controls.Add(this.groupBoxCommonMisc);
            this.commonTab.Controls.Add(this.groupBoxLogging);
            this.commonTab.Name = "commonTab";
            this.commonTab.UseVisualStyleBackColor = true;
            // 
            // groupBoxMailAsAttachment
            // 
            resources.ApplyResources(this.groupBoxMailAsAttachment, "groupBoxMailAsAttachment");
            this.groupBoxMailAsAttachment.Controls.Add(this.comboBoxMailAsAttachmentFileName);
            this.groupBoxMailAsAttachment.Controls.Add(this.labelNamingConvention);
            this.groupBoxMailAsAttachment.Controls.Add(this.comboBoxMailAsAttachmentMailFormat);
            this.groupBoxMailAsAttachment.Controls.Add(this.labelDefaultMailAttachmentFormat);
            this.groupBoxMailAsAttachment.Controls.Add(this.checkBoxAddMailAsAttachment);
            this.groupBoxMailAsAttachment.Name = "groupBoxMailAsAttachment";
            this.groupBoxMailAsAttachment.TabStop = false;
            // 
            // comboBoxMailAsAttachmentFileName
            // 
            resources.ApplyResources(this.comboBoxMailAsAttachmentFileName, "comboBoxMailAsAttachmentFileName");
            this.comboBoxMailAsAttachmentFileName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMailAsAttachmentFileName.FormattingEnabled = true;
            this.comboBoxMailAsAttachmentFileName.Items.AddRange(new object[] {
            resources.GetString("comboBoxMailAsAttachmentFileName.Items"),
            resources.GetString("comboBoxMailAsAttachmentFileName.Items1"),
            resources.GetString("comboBoxMailAsAttachmentFileName.Items2")});
            this.comboBoxMailAsAttachmentFileName.Name = "comboBoxMailAsAttachmentFileName";
            this.comboBoxMailAsAttachmentFileName.SelectionChangeCommitted += new System.EventHandler(this.inputControls_TextChanged);
            // 
            // labelNamingConvention
            // 
            resources.ApplyResources(this.labelNamingConvention, "labelNamingConvention");
            this.labelNamingConvention.Name = "labelNamingConvention";
            // 
            // comboBoxMailAsAttachmentMailFormat
            // 
            resources.ApplyResources(this.comboBoxMailAsAttachmentMailFormat, "comboBoxMailAsAttachmentMailFormat");
            this.comboBoxMailAsAttachmentMailFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMailAsAttachmentMailFormat.FormattingEnabled = true;
            this.comboBoxMailAsAttachmentMailFormat.Items.AddRange(new object[] {
            resources.GetString("comboBoxMailAsAttachmentMailFormat.Items"),
            resources.GetString("comboBoxMailAsAttachmentMailFormat.Items1"),
            resources.GetString("comboBoxMailAsAttachmentMailFormat.Items2"),
            resources.GetString("comboBoxMailAsAttachmentMailFormat.Items3"),
            resources.GetString("comboBoxMailAsAttachmentMailFormat.Items4"),
            resources.GetString("comboBoxMailAsAttachmentMailFormat.Items5")});
            this.comboBoxMailAsAttachmentMailFormat.Name = "comboBoxMailAsAttachmentMailFormat";
            this.comboBoxMailAsAttachmentMailFormat.SelectionChangeCommitted += new System.EventHandler(this.inputControls_TextChanged);
            // 
            // labelDefaultMailAttachmentFormat
            // 
            resources.ApplyResources(this.labelDefaultMailAttachmentFormat, "labelDefaultMailAttachmentFormat");
            this.labelDefaultMailAttachmentFormat.Name = "labelDefaultMailAttachmentFormat";
            // 
            // checkBoxAddMailAsAttachment
            // 
            resources.ApplyResources(this.checkBoxAddMailAsAttachment, "checkBoxAddMailAsAttachment");
            this.checkBoxAddMailAsAttachment.Name = "checkBoxAddMailAsAttachment";
            this.checkBoxAddMailAsAttachment.UseVisualStyleBackColor = true;
            this.checkBoxAddMailAsAttachment.CheckedChanged += new System.EventHandler(this.inputControls_TextChanged);
            // 
            // groupBoxAttachments
            // 
            resources.ApplyResources(this.groupBoxAttachments, "groupBoxAttachments");
            this.groupBoxAttachments.Controls.Add(this.panelPreselectAttachments);
            this.groupBoxAttachments.Controls.Add(this.checkBoxPreselectAttachments);
            this.groupBoxAttachments.Controls.Add(this.checkBoxAddTimestampToAttachment);
            this.groupBoxAttachments.Controls.Add(this.checkBoxThumbnailImages);
            this.groupBoxAttachments.Name = "groupBoxAttachments";
            this.groupBoxAttachments.TabStop = false;
            // 
            // panelPreselectAttachments
            // 
            resources.ApplyResources(this.panelPreselectAttachments, "panelPreselectAttachments");
            this.panelPreselectAttachments.Controls.Add(this.checkBoxPreselectAttachmentsAllOther);
            this.panelPreselectAttachments.Controls.Add(this.checkBoxPreselectAttachmentsImages);
            this.panelPreselectAttachments.Name = "panelPreselectAttachments";
            // 
            // checkBoxPreselectAttachmentsAllOther
            // 
            resources.ApplyResources(this.checkBoxPreselectAttachmentsAllOther, "checkBoxPreselectAttachmentsAllOther");
            this.checkBoxPreselectAttachmentsAllOther.Name = "checkBoxPreselectAttachmentsAllOther";
            this.checkBoxPreselectAttachmentsAllOther.UseVisualStyleBackColor = true;
            this.checkBoxPreselectAttachmentsAllOther.CheckedChanged += new System.EventHandler(this.inputControls_TextChanged);
            // 
            // checkBoxPreselectAttachmentsImages
            // 
            resources.ApplyResources(this.checkBoxPreselectAttachmentsImages, "checkBoxPreselectAttachmentsImages");
            this.checkBoxPreselectAttachmentsImages.Name = "checkBoxPreselectAttachmentsImages";
            this.checkBoxPreselectAttachmentsImages.UseVisualStyleBackColor = true;
            this.checkBoxPreselectAttachmentsImages.CheckedChanged += new System.EventHandler(this.inputControls_TextChanged);
            // 
            // checkBoxPreselectAttachments
            // 
            resources.ApplyResources(this.checkBoxPreselectAttachments, "checkBoxPreselectAttachments");
            this.checkBoxPreselectAttachments.Name = "checkBoxPreselectAttachments";
            this.checkBoxPreselectAttachments.UseVisualStyleBackColor = true;
            this.checkBoxPreselectAttachments.CheckedChanged += new System.EventHandler(this.checkBoxPreselectAttachments_CheckedChanged);
            // 
            // checkBoxAddTimestampToAttachment
            // 
            resources.ApplyResources(this.checkBoxAddTimestampToAttachment, "checkBoxAddTimestampToAttachment");
            this.checkBoxAddTimestampToAttachment.Name = "checkBoxAddTimestampToAttachment";
            this.checkBoxAddTimestampToAttachment.UseVisualStyleBackColor = true;
            this.checkBoxAddTimestampToAttachment.CheckedChanged += new System.EventHandler(this.inputControls_TextChanged);
            // 
            // checkBoxThumbnailImages
            // 
            resources.ApplyResources(this.checkBoxThumbnailImages, "checkBoxThumbnailImages");
            this.checkBoxThumbnailImages.Name = "checkBoxThumbnailImages";
            this.checkBoxThumbnailImages.UseVisualStyleBackColor = true;
            this.checkBoxThumbnailImages.CheckedChanged += new System.EventHandler(this.inputControls_TextChanged);
            // 
            // groupBoxCommonMisc
            // 
            resources.ApplyResources(this.groupBoxCommonMisc, "groupBoxCommonMisc");
            this.groupBoxCommonMisc.Controls.Add(this.checkBoxDisableWikify);
            this.groupBoxCommonMisc.Controls.Add(this.checkBoxAddDescription);
            this.groupBoxCommonMisc.Controls.Add(this.checkBoxHeaderInformation);
            this.groupBoxCommonMisc.Name = "groupBoxCommonMisc";
            this.groupBoxCommonMisc.TabStop = false;
            // 
            // checkBoxDisableWikify
            // 
            resources.ApplyResources(this.checkBoxDisableWikify, "checkBoxDisableWikify");
            this.checkBoxDisableWikify.Name = "checkBoxDisableWikify";
            this.checkBoxDisableWikify.UseVisualStyleBackColor = true;
            this.checkBoxDisableWikify.CheckedChanged += new System.EventHandler(this.inputControls_TextChanged);
            // 
            // checkBoxAddDescription
            // 
            resources.ApplyResources(this.checkBoxAddDescription, "checkBoxAddDescription");
            this.checkBoxAddDescription.Name = "checkBoxAddDescription";
            this.checkBoxAddDescription.UseVisualStyleBackColor = true;
            this.checkBoxAddDescription.CheckedChanged += new System.EventHandler(this.inputControls_TextChanged);
            // 
            // checkBoxHeaderInformation
            // 
            resources.ApplyResources(this.checkBoxHeaderInformation, "checkBoxHeaderInformation");
            this.checkBoxHeaderInformation.Name = "checkBoxHeaderInformation";
            this.checkBoxHeaderInformation.UseVisualStyleBackColor = true;
            this.checkBoxHeaderInformation.CheckedChanged += new System.EventHandler(this.inputControls_TextChanged);
            // 
            // projectMappingTab
            // 
            resources.ApplyResources(this.projectMappingTab, "projectMappingTab");
            this.projectMappingTab.Controls.Add(this.textBoxProjectMapping);
            this.projectMappingTab.Controls.Add(this.labelProjectMappingDescription);
            this.projectMappingTab.Name = "projectMappingTab";
            this.projectMappingTab.UseVisualStyleBackColor = true;
            // 
            // textBoxProjectMapping
            // 
            this.textBoxProjectMapping.AcceptsReturn = true;
            resources.ApplyResources(this.textBoxProjectMapping, "textBoxProjectMapping");
            this.textBoxProjectMapping.AllowDrop = true;
            this.textBoxProjectMapping.Name = "textBoxProjectMapping";
            this.textBoxProjectMapping.TextChanged += new System.EventHandler(this.inputControls_TextChanged);
            // 
            // labelProjectMappingDescription
            // 
            resources.ApplyResources(this.labelProjectMappingDescription, "labelProjectMappingDescription");
            this.labelProjectMappingDescription.Name = "labelProjectMappingDescription";
            // 
            // jemhTab
            // 
            resources.ApplyResources(this.jemhTab, "jemhTab");
            this.jemhTab.Controls.Add(this.pictureBox1);
            this.jemhTab.Controls.Add(this.listBoxJEMHProfiles);
            this.jemhTab.Controls.Add(this.labelJEMHInfoGeneral);
            this.jemhTab.Controls.Add(this.labelJEMHInfoProfiles);
            this.jemhTab.Controls.Add(this.checkBoxAcivateJEMH);
            this.jemhTab.Name = "jemhTab";
            this.jemhTab.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Image = global::outlook2jira.Properties.Resources.jemh_logo;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // listBoxJEMHProfiles
            // 
            resources.ApplyResources(this.listBoxJEMHProfiles, "listBoxJEMHProfiles");
            this.listBoxJEMHProfiles.FormattingEnabled = true;
            this.listBoxJEMHProfiles.Name = "listBoxJEMHProfiles";
            this.listBoxJEMHProfiles.SelectedIndexChanged += new System.EventHandler(this.inputControls_TextChanged);
            this.listBoxJEMHProfiles.SelectedValueChanged += new System.EventHandler(this.listBoxJEMHProfiles_SelectedValueChanged);
            // 
            // labelJEMHInfoGeneral
            // 
            resources.ApplyResources(this.labelJEMHInfoGeneral, "labelJEMHInfoGeneral");
            this.labelJEMHInfoGeneral.Name = "labelJEMHInfoGeneral";
            // 
            // labelJEMHInfoProfiles
            // 
            resources.ApplyResources(this.labelJEMHInfoProfiles, "labelJEMHInfoProfiles");
            this.labelJEMHInfoProfiles.Name = "labelJEMHInfoProfiles";
            // 
            // checkBoxAcivateJEMH
            // 
            resources.ApplyResources(this.checkBoxAcivateJEMH, "checkBoxAcivateJEMH");
            this.checkBoxAcivateJEMH.Name = "checkBoxAcivateJEMH";
            this.checkBoxAcivateJEMH.UseVisualStyleBackColor = true;
            this.checkBoxAcivateJEMH.CheckedChanged += new System.EventHandler(this.checkBoxAcivateJEMH_CheckedChanged);
            // 
            // ConfigAdvanced
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControlAdvancedConfig);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ConfigAdvanced";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.groupBoxLogging.ResumeLayout(false);
            this.groupBoxLogging.PerformLayout();
            this.groupBoxMisc.ResumeLayout(false);
            this.groupBoxMisc.PerformLayout();
            this.groupBoxCommentMisc.ResumeLayout(false);
            this.groupBoxCommentMisc.PerformLayout();
            this.tabControlAdvancedConfig.ResumeLayout(false);
            this.createIssueTab.ResumeLayout(false);
            this.createIssueTab.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.addCommentTab.ResumeLayout(false);
            this.groupBoxCommentPreselectIssue.ResumeLayout(false);
            this.groupBoxCommentPreselectIssue.PerformLayout();
            this.commonTab.ResumeLayout(false);
            this.groupBoxMailAsAttachment.ResumeLayout(false);
            this.groupBoxMailAsAttachment.PerformLayout();
            this.groupBoxAttachments.ResumeLayout(false);
            this.groupBoxAttachments.PerformLayout();
            this.panelPreselectAttachments.ResumeLayout(false);
            this.panelPreselectAttachments.PerformLayout();
            this.groupBoxCommonMisc.ResumeLayout(false);
            this.groupBoxCommonMisc.PerformLayout();
            this.projectMappingTab.ResumeLayout(false);
            this.projectMappingTab.PerformLayout();
            this.jemhTab.ResumeLayout(false);
            this.jemhTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxLogging;
        private System.Windows.Forms.Button buttonShowLogfile;
        private System.Windows.Forms.CheckBox checkBoxLogging;
        private System.Windows.Forms.CheckBox checkBoxAssign;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.GroupBox groupBoxMisc;
        private System.Windows.Forms.CheckBox checkBoxDebug;
        private System.Windows.Forms.CheckBox checkBoxDisplayConfirmationComment;
        private System.Windows.Forms.CheckBox checkBoxEmbeddedBrowser;
        private System.Windows.Forms.GroupBox groupBoxCommentMisc;
        private System.Windows.Forms.CheckBox checkBoxDefaultIssueType;
        private System.Windows.Forms.ComboBox comboBoxAllIssueTypes;
        private System.Windows.Forms.TabControl tabControlAdvancedConfig;
        private System.Windows.Forms.TabPage createIssueTab;
        private System.Windows.Forms.TabPage addCommentTab;
        private System.Windows.Forms.TabPage commonTab;
        private System.Windows.Forms.Label labelProjectMappingDescription;
        private System.Windows.Forms.CheckBox checkBoxDisplayConfirmation;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBoxCommonMisc;
        private System.Windows.Forms.CheckBox checkBoxHeaderInformation;
        private System.Windows.Forms.GroupBox groupBoxCommentPreselectIssue;
        private System.Windows.Forms.TextBox textBoxCommentCustomPattern;
        private System.Windows.Forms.RadioButton radioButtonCommentCustomPattern;
        private System.Windows.Forms.RadioButton radioButtonCommentDefaultIssueKey;
        private System.Windows.Forms.Button buttonTestRegex;
        private System.Windows.Forms.TextBox textBoxTestRegex;
        private System.Windows.Forms.Label labelExampleString;
        private System.Windows.Forms.Label labelProjectKeyPattern;
        private System.Windows.Forms.CheckBox checkBoxThumbnailImages;
        private System.Windows.Forms.TabPage projectMappingTab;
        private System.Windows.Forms.TextBox textBoxProjectMapping;
        private System.Windows.Forms.GroupBox groupBoxAttachments;
        private System.Windows.Forms.CheckBox checkBoxAddTimestampToAttachment;
        private System.Windows.Forms.Panel panelPreselectAttachments;
        private System.Windows.Forms.CheckBox checkBoxPreselectAttachments;
        private System.Windows.Forms.CheckBox checkBoxPreselectAttachmentsAllOther;
        private System.Windows.Forms.CheckBox checkBoxPreselectAttachmentsImages;
        private System.Windows.Forms.TabPage jemhTab;
        private System.Windows.Forms.Label labelJEMHInfoProfiles;
        private System.Windows.Forms.CheckBox checkBoxAcivateJEMH;
        private System.Windows.Forms.Label labelJEMHInfoGeneral;
        private System.Windows.Forms.ListBox listBoxJEMHProfiles;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.CheckBox checkBoxAddMailAsAttachment;
        private System.Windows.Forms.Label labelDefaultMailAttachmentFormat;
        private System.Windows.Forms.ComboBox comboBoxMailAsAttachmentMailFormat;
        private System.Windows.Forms.GroupBox groupBoxMailAsAttachment;
        private System.Windows.Forms.Label labelNamingConvention;
        private System.Windows.Forms.ComboBox comboBoxMailAsAttachmentFileName;
        private System.Windows.Forms.CheckBox checkBoxAddDescription;
        private System.Windows.Forms.CheckBox checkBoxDisableWikify;
    }
}
