namespace UniExpQuestionnaireTool
{
    partial class EditQuestionForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditQuestionForm));
            this.textBox_Text = new System.Windows.Forms.TextBox();
            this.button_Save = new System.Windows.Forms.Button();
            this.textbBox_Note = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_OptionalAnswers = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox_ScalePointNum = new System.Windows.Forms.TextBox();
            this.textBox_CorrectAnswer = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox_OptionalScores = new System.Windows.Forms.TextBox();
            this.label_OptionalScores = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.textBox_VariableName = new System.Windows.Forms.TextBox();
            this.comboBox_Type = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_DefaultAnswer = new System.Windows.Forms.TextBox();
            this.button_Exit = new System.Windows.Forms.Button();
            this.textBox_ImageFile = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.button_SelectImageFile = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox_ImageWidth = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox_ImageHeight = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.textBox_VideoFile = new System.Windows.Forms.TextBox();
            this.textBox_VideoWidth = new System.Windows.Forms.TextBox();
            this.textBox_VideoHeight = new System.Windows.Forms.TextBox();
            this.button_SelectVideoFile = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.textBox_AudioFile = new System.Windows.Forms.TextBox();
            this.button_SelectAudioFile = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.textBox_ScaleLabels = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.textBox_ScaleStartPoint = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBox_Text
            // 
            resources.ApplyResources(this.textBox_Text, "textBox_Text");
            this.textBox_Text.Name = "textBox_Text";
            this.textBox_Text.TextChanged += new System.EventHandler(this.textBox_Text_TextChanged);
            // 
            // button_Save
            // 
            resources.ApplyResources(this.button_Save, "button_Save");
            this.button_Save.Name = "button_Save";
            this.button_Save.UseVisualStyleBackColor = true;
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // textbBox_Note
            // 
            resources.ApplyResources(this.textbBox_Note, "textbBox_Note");
            this.textbBox_Note.Name = "textbBox_Note";
            this.textbBox_Note.TextChanged += new System.EventHandler(this.textbBox_Note_TextChanged);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // textBox_OptionalAnswers
            // 
            resources.ApplyResources(this.textBox_OptionalAnswers, "textBox_OptionalAnswers");
            this.textBox_OptionalAnswers.Name = "textBox_OptionalAnswers";
            this.textBox_OptionalAnswers.TextChanged += new System.EventHandler(this.textBox_OptionalAnswers_TextChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // textBox_ScalePointNum
            // 
            resources.ApplyResources(this.textBox_ScalePointNum, "textBox_ScalePointNum");
            this.textBox_ScalePointNum.Name = "textBox_ScalePointNum";
            this.textBox_ScalePointNum.TextChanged += new System.EventHandler(this.textbox_ScalePointNum_TextChanged);
            // 
            // textBox_CorrectAnswer
            // 
            resources.ApplyResources(this.textBox_CorrectAnswer, "textBox_CorrectAnswer");
            this.textBox_CorrectAnswer.Name = "textBox_CorrectAnswer";
            this.textBox_CorrectAnswer.TextChanged += new System.EventHandler(this.textBox_CorrectAnswer_TextChanged);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // textBox_OptionalScores
            // 
            resources.ApplyResources(this.textBox_OptionalScores, "textBox_OptionalScores");
            this.textBox_OptionalScores.Name = "textBox_OptionalScores";
            this.textBox_OptionalScores.TextChanged += new System.EventHandler(this.textBox_Score_TextChanged);
            // 
            // label_OptionalScores
            // 
            resources.ApplyResources(this.label_OptionalScores, "label_OptionalScores");
            this.label_OptionalScores.Name = "label_OptionalScores";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // textBox_VariableName
            // 
            resources.ApplyResources(this.textBox_VariableName, "textBox_VariableName");
            this.textBox_VariableName.Name = "textBox_VariableName";
            this.textBox_VariableName.TextChanged += new System.EventHandler(this.textBox_VariableName_TextChanged);
            // 
            // comboBox_Type
            // 
            this.comboBox_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Type.FormattingEnabled = true;
            this.comboBox_Type.Items.AddRange(new object[] {
            resources.GetString("comboBox_Type.Items"),
            resources.GetString("comboBox_Type.Items1"),
            resources.GetString("comboBox_Type.Items2"),
            resources.GetString("comboBox_Type.Items3")});
            resources.ApplyResources(this.comboBox_Type, "comboBox_Type");
            this.comboBox_Type.Name = "comboBox_Type";
            this.comboBox_Type.SelectedIndexChanged += new System.EventHandler(this.comboBox_Type_SelectedIndexChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // textBox_DefaultAnswer
            // 
            resources.ApplyResources(this.textBox_DefaultAnswer, "textBox_DefaultAnswer");
            this.textBox_DefaultAnswer.Name = "textBox_DefaultAnswer";
            this.textBox_DefaultAnswer.TextChanged += new System.EventHandler(this.textBox_DefaultAnswer_TextChanged);
            // 
            // button_Exit
            // 
            resources.ApplyResources(this.button_Exit, "button_Exit");
            this.button_Exit.Name = "button_Exit";
            this.button_Exit.UseVisualStyleBackColor = true;
            this.button_Exit.Click += new System.EventHandler(this.button_Exit_Click);
            // 
            // textBox_ImageFile
            // 
            resources.ApplyResources(this.textBox_ImageFile, "textBox_ImageFile");
            this.textBox_ImageFile.Name = "textBox_ImageFile";
            this.textBox_ImageFile.TextChanged += new System.EventHandler(this.textBox_ImageFile_TextChanged);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // button_SelectImageFile
            // 
            resources.ApplyResources(this.button_SelectImageFile, "button_SelectImageFile");
            this.button_SelectImageFile.Name = "button_SelectImageFile";
            this.button_SelectImageFile.UseVisualStyleBackColor = true;
            this.button_SelectImageFile.Click += new System.EventHandler(this.button_SelectImageFile_Click);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // textBox_ImageWidth
            // 
            resources.ApplyResources(this.textBox_ImageWidth, "textBox_ImageWidth");
            this.textBox_ImageWidth.Name = "textBox_ImageWidth";
            this.textBox_ImageWidth.TextChanged += new System.EventHandler(this.textBox_ImageWidth_TextChanged);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // textBox_ImageHeight
            // 
            resources.ApplyResources(this.textBox_ImageHeight, "textBox_ImageHeight");
            this.textBox_ImageHeight.Name = "textBox_ImageHeight";
            this.textBox_ImageHeight.TextChanged += new System.EventHandler(this.textBox_ImageHeight_TextChanged);
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // textBox_VideoFile
            // 
            resources.ApplyResources(this.textBox_VideoFile, "textBox_VideoFile");
            this.textBox_VideoFile.Name = "textBox_VideoFile";
            this.textBox_VideoFile.TextChanged += new System.EventHandler(this.textBox_VideoFile_TextChanged);
            // 
            // textBox_VideoWidth
            // 
            resources.ApplyResources(this.textBox_VideoWidth, "textBox_VideoWidth");
            this.textBox_VideoWidth.Name = "textBox_VideoWidth";
            this.textBox_VideoWidth.TextChanged += new System.EventHandler(this.textBox_VideoWidth_TextChanged);
            // 
            // textBox_VideoHeight
            // 
            resources.ApplyResources(this.textBox_VideoHeight, "textBox_VideoHeight");
            this.textBox_VideoHeight.Name = "textBox_VideoHeight";
            this.textBox_VideoHeight.TextChanged += new System.EventHandler(this.textBox_VideoHeight_TextChanged);
            // 
            // button_SelectVideoFile
            // 
            resources.ApplyResources(this.button_SelectVideoFile, "button_SelectVideoFile");
            this.button_SelectVideoFile.Name = "button_SelectVideoFile";
            this.button_SelectVideoFile.UseVisualStyleBackColor = true;
            this.button_SelectVideoFile.Click += new System.EventHandler(this.button_SelectVideoFile_Click);
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // textBox_AudioFile
            // 
            resources.ApplyResources(this.textBox_AudioFile, "textBox_AudioFile");
            this.textBox_AudioFile.Name = "textBox_AudioFile";
            this.textBox_AudioFile.TextChanged += new System.EventHandler(this.textBox_AudioFile_TextChanged);
            // 
            // button_SelectAudioFile
            // 
            resources.ApplyResources(this.button_SelectAudioFile, "button_SelectAudioFile");
            this.button_SelectAudioFile.Name = "button_SelectAudioFile";
            this.button_SelectAudioFile.UseVisualStyleBackColor = true;
            this.button_SelectAudioFile.Click += new System.EventHandler(this.button_SelectAudioFile_Click);
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // textBox_ScaleLabels
            // 
            resources.ApplyResources(this.textBox_ScaleLabels, "textBox_ScaleLabels");
            this.textBox_ScaleLabels.Name = "textBox_ScaleLabels";
            this.textBox_ScaleLabels.TextChanged += new System.EventHandler(this.textbox_ScalePointNum_TextChanged);
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // textBox_ScaleStartPoint
            // 
            resources.ApplyResources(this.textBox_ScaleStartPoint, "textBox_ScaleStartPoint");
            this.textBox_ScaleStartPoint.Name = "textBox_ScaleStartPoint";
            this.textBox_ScaleStartPoint.TextChanged += new System.EventHandler(this.textbox_ScalePointNum_TextChanged);
            // 
            // EditQuestionForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label20);
            this.Controls.Add(this.button_SelectAudioFile);
            this.Controls.Add(this.button_SelectVideoFile);
            this.Controls.Add(this.button_SelectImageFile);
            this.Controls.Add(this.textBox_VideoHeight);
            this.Controls.Add(this.textBox_ImageHeight);
            this.Controls.Add(this.textBox_VideoWidth);
            this.Controls.Add(this.textBox_ImageWidth);
            this.Controls.Add(this.textBox_AudioFile);
            this.Controls.Add(this.textBox_VideoFile);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.textBox_ImageFile);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.comboBox_Type);
            this.Controls.Add(this.textBox_DefaultAnswer);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox_OptionalScores);
            this.Controls.Add(this.label_OptionalScores);
            this.Controls.Add(this.textBox_VariableName);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.textBox_CorrectAnswer);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.textBox_ScaleLabels);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.textBox_ScaleStartPoint);
            this.Controls.Add(this.textBox_ScalePointNum);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBox_Text);
            this.Controls.Add(this.button_Exit);
            this.Controls.Add(this.button_Save);
            this.Controls.Add(this.textbBox_Note);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox_OptionalAnswers);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Name = "EditQuestionForm";
            this.Load += new System.EventHandler(this.EditQuestionForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox textBox_Text;
        private System.Windows.Forms.Button button_Save;
        private System.Windows.Forms.TextBox textbBox_Note;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_OptionalAnswers;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox_ScalePointNum;
        private System.Windows.Forms.TextBox textBox_CorrectAnswer;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBox_OptionalScores;
        private System.Windows.Forms.Label label_OptionalScores;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textBox_VariableName;
        private System.Windows.Forms.ComboBox comboBox_Type;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_DefaultAnswer;
        private System.Windows.Forms.Button button_Exit;
        private System.Windows.Forms.TextBox textBox_ImageFile;
        public System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button button_SelectImageFile;
        public System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox_ImageWidth;
        public System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBox_ImageHeight;
        public System.Windows.Forms.Label label15;
        public System.Windows.Forms.Label label16;
        public System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox textBox_VideoFile;
        private System.Windows.Forms.TextBox textBox_VideoWidth;
        private System.Windows.Forms.TextBox textBox_VideoHeight;
        private System.Windows.Forms.Button button_SelectVideoFile;
        public System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox textBox_AudioFile;
        private System.Windows.Forms.Button button_SelectAudioFile;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox textBox_ScaleLabels;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox textBox_ScaleStartPoint;
    }
}
