namespace 簡単画像編集君
{
    partial class Form1
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            button1 = new Button();
            button3 = new Button();
            saveFileDialog1 = new SaveFileDialog();
            openFileDialog1 = new OpenFileDialog();
            textBox1 = new TextBox();
            label2 = new Label();
            label5 = new Label();
            checkBox4 = new CheckBox();
            checkBox5 = new CheckBox();
            checkBox6 = new CheckBox();
            checkBox7 = new CheckBox();
            panel1 = new Panel();
            pictureBox3 = new PictureBox();
            pictureBox1 = new PictureBox();
            button2 = new Button();
            button8 = new Button();
            label7 = new Label();
            button9 = new Button();
            pictureBox2 = new PictureBox();
            button10 = new Button();
            menuStrip1 = new MenuStrip();
            読み込みToolStripMenuItem = new ToolStripMenuItem();
            保存ToolStripMenuItem = new ToolStripMenuItem();
            クリップボードに保存ToolStripMenuItem = new ToolStripMenuItem();
            画像の大きさを変更ToolStripMenuItem = new ToolStripMenuItem();
            使い方説明ToolStripMenuItem = new ToolStripMenuItem();
            画像の読み込みToolStripMenuItem = new ToolStripMenuItem();
            画像を生成ToolStripMenuItem = new ToolStripMenuItem();
            クリップボードに保存とはToolStripMenuItem = new ToolStripMenuItem();
            ソフト情報ToolStripMenuItem = new ToolStripMenuItem();
            label1 = new Label();
            checkBox8 = new CheckBox();
            button5 = new Button();
            button6 = new Button();
            label6 = new Label();
            checkBox3 = new CheckBox();
            checkBox2 = new CheckBox();
            checkBox1 = new CheckBox();
            checkBox9 = new CheckBox();
            checkBox10 = new CheckBox();
            checkBox11 = new CheckBox();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).BeginInit();
            menuStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // button1
            // 
            button1.Font = new Font("Yu Gothic UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            button1.Location = new Point(17, 202);
            button1.Name = "button1";
            button1.Size = new Size(178, 37);
            button1.TabIndex = 3;
            button1.Text = "文字の挿入";
            button1.UseVisualStyleBackColor = true;
            button1.Click += button1_Click;
            // 
            // button3
            // 
            button3.Font = new Font("Yu Gothic UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            button3.Location = new Point(18, 245);
            button3.Name = "button3";
            button3.Size = new Size(178, 36);
            button3.TabIndex = 5;
            button3.Text = "モザイク";
            button3.UseVisualStyleBackColor = true;
            button3.Click += button3_Click;
            // 
            // openFileDialog1
            // 
            openFileDialog1.FileName = "openFileDialog1";
            openFileDialog1.FileOk += openFileDialog1_FileOk;
            // 
            // textBox1
            // 
            textBox1.Location = new Point(17, 61);
            textBox1.Multiline = true;
            textBox1.Name = "textBox1";
            textBox1.Size = new Size(178, 71);
            textBox1.TabIndex = 11;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(17, 43);
            label2.Name = "label2";
            label2.Size = new Size(136, 15);
            label2.TabIndex = 12;
            label2.Text = "入力したい文字を下に入力";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(17, 134);
            label5.Name = "label5";
            label5.Size = new Size(19, 15);
            label5.TabIndex = 21;
            label5.Text = "色";
            // 
            // checkBox4
            // 
            checkBox4.AutoSize = true;
            checkBox4.Location = new Point(22, 177);
            checkBox4.Name = "checkBox4";
            checkBox4.Size = new Size(38, 19);
            checkBox4.TabIndex = 26;
            checkBox4.Text = "黒";
            checkBox4.UseVisualStyleBackColor = true;
            checkBox4.CheckedChanged += checkBox4_CheckedChanged_1;
            // 
            // checkBox5
            // 
            checkBox5.AutoSize = true;
            checkBox5.Location = new Point(61, 177);
            checkBox5.Name = "checkBox5";
            checkBox5.Size = new Size(38, 19);
            checkBox5.TabIndex = 27;
            checkBox5.Text = "白";
            checkBox5.UseVisualStyleBackColor = true;
            checkBox5.CheckedChanged += checkBox5_CheckedChanged;
            // 
            // checkBox6
            // 
            checkBox6.AutoSize = true;
            checkBox6.Location = new Point(22, 152);
            checkBox6.Name = "checkBox6";
            checkBox6.Size = new Size(38, 19);
            checkBox6.TabIndex = 28;
            checkBox6.Text = "赤";
            checkBox6.UseVisualStyleBackColor = true;
            checkBox6.CheckedChanged += checkBox6_CheckedChanged;
            // 
            // checkBox7
            // 
            checkBox7.AutoSize = true;
            checkBox7.Location = new Point(103, 152);
            checkBox7.Name = "checkBox7";
            checkBox7.Size = new Size(38, 19);
            checkBox7.TabIndex = 29;
            checkBox7.Text = "青";
            checkBox7.UseVisualStyleBackColor = true;
            checkBox7.CheckedChanged += checkBox7_CheckedChanged;
            // 
            // panel1
            // 
            panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panel1.AutoScroll = true;
            panel1.Controls.Add(pictureBox3);
            panel1.Controls.Add(pictureBox1);
            panel1.Location = new Point(204, 43);
            panel1.Name = "panel1";
            panel1.Size = new Size(1064, 694);
            panel1.TabIndex = 30;
            // 
            // pictureBox3
            // 
            pictureBox3.BackColor = Color.Transparent;
            pictureBox3.BorderStyle = BorderStyle.FixedSingle;
            pictureBox3.Location = new Point(0, 0);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new Size(0, 0);
            pictureBox3.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox3.TabIndex = 47;
            pictureBox3.TabStop = false;
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = Color.WhiteSmoke;
            pictureBox1.Location = new Point(0, 0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(1062, 717);
            pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            pictureBox1.Click += pictureBox1_Click_1;
            pictureBox1.MouseClick += pictureBox1_MouseClick;
            pictureBox1.MouseDown += pictureBox1_MouseDown;
            pictureBox1.MouseEnter += pictureBox1_MouseEnter;
            pictureBox1.MouseMove += pictureBox1_MouseMove_1;
            pictureBox1.MouseUp += pictureBox1_MouseUp;
            pictureBox1.Move += pictureBox1_Move;
            // 
            // button2
            // 
            button2.Location = new Point(22, 526);
            button2.Name = "button2";
            button2.Size = new Size(82, 23);
            button2.TabIndex = 31;
            button2.Text = "画像を削除";
            button2.UseVisualStyleBackColor = true;
            button2.Click += button2_Click_2;
            // 
            // button8
            // 
            button8.Font = new Font("Yu Gothic UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            button8.Location = new Point(108, 405);
            button8.Name = "button8";
            button8.Size = new Size(88, 34);
            button8.TabIndex = 33;
            button8.Text = "切り取り";
            button8.UseVisualStyleBackColor = true;
            button8.Click += button8_Click;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(18, 552);
            label7.Name = "label7";
            label7.Size = new Size(81, 15);
            label7.TabIndex = 34;
            label7.Text = "ひとつ前の画像";
            // 
            // button9
            // 
            button9.Location = new Point(110, 526);
            button9.Name = "button9";
            button9.Size = new Size(85, 23);
            button9.TabIndex = 37;
            button9.Text = "一つ戻る";
            button9.UseVisualStyleBackColor = true;
            button9.Click += button9_Click;
            // 
            // pictureBox2
            // 
            pictureBox2.Location = new Point(22, 570);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(173, 97);
            pictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox2.TabIndex = 39;
            pictureBox2.TabStop = false;
            // 
            // button10
            // 
            button10.Font = new Font("Yu Gothic UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            button10.Location = new Point(17, 339);
            button10.Name = "button10";
            button10.Size = new Size(178, 34);
            button10.TabIndex = 41;
            button10.Text = "画像を挿入";
            button10.UseVisualStyleBackColor = true;
            button10.Click += button10_Click;
            // 
            // menuStrip1
            // 
            menuStrip1.BackColor = SystemColors.InactiveCaption;
            menuStrip1.Items.AddRange(new ToolStripItem[] { 読み込みToolStripMenuItem, 保存ToolStripMenuItem, クリップボードに保存ToolStripMenuItem, 画像の大きさを変更ToolStripMenuItem, 使い方説明ToolStripMenuItem, ソフト情報ToolStripMenuItem });
            menuStrip1.Location = new Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new Size(1289, 33);
            menuStrip1.TabIndex = 42;
            menuStrip1.Text = "menuStrip1";
            // 
            // 読み込みToolStripMenuItem
            // 
            読み込みToolStripMenuItem.Font = new Font("游ゴシック", 14.25F, FontStyle.Bold, GraphicsUnit.Point);
            読み込みToolStripMenuItem.Name = "読み込みToolStripMenuItem";
            読み込みToolStripMenuItem.Size = new Size(100, 29);
            読み込みToolStripMenuItem.Text = "読み込み";
            読み込みToolStripMenuItem.Click += 読み込みToolStripMenuItem_Click;
            // 
            // 保存ToolStripMenuItem
            // 
            保存ToolStripMenuItem.Font = new Font("游ゴシック", 14.25F, FontStyle.Bold, GraphicsUnit.Point);
            保存ToolStripMenuItem.Name = "保存ToolStripMenuItem";
            保存ToolStripMenuItem.Size = new Size(62, 29);
            保存ToolStripMenuItem.Text = "保存";
            保存ToolStripMenuItem.Click += 保存ToolStripMenuItem_Click;
            // 
            // クリップボードに保存ToolStripMenuItem
            // 
            クリップボードに保存ToolStripMenuItem.Font = new Font("游ゴシック", 14.25F, FontStyle.Bold, GraphicsUnit.Point);
            クリップボードに保存ToolStripMenuItem.Name = "クリップボードに保存ToolStripMenuItem";
            クリップボードに保存ToolStripMenuItem.Size = new Size(213, 29);
            クリップボードに保存ToolStripMenuItem.Text = "クリップボードに保存";
            クリップボードに保存ToolStripMenuItem.Click += クリップボードに保存ToolStripMenuItem_Click;
            // 
            // 画像の大きさを変更ToolStripMenuItem
            // 
            画像の大きさを変更ToolStripMenuItem.Font = new Font("Yu Gothic UI", 14.25F, FontStyle.Bold, GraphicsUnit.Point);
            画像の大きさを変更ToolStripMenuItem.Name = "画像の大きさを変更ToolStripMenuItem";
            画像の大きさを変更ToolStripMenuItem.Size = new Size(179, 29);
            画像の大きさを変更ToolStripMenuItem.Text = "画像の大きさを変更";
            画像の大きさを変更ToolStripMenuItem.Click += 画像の大きさを変更ToolStripMenuItem_Click;
            // 
            // 使い方説明ToolStripMenuItem
            // 
            使い方説明ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { 画像の読み込みToolStripMenuItem, 画像を生成ToolStripMenuItem, クリップボードに保存とはToolStripMenuItem });
            使い方説明ToolStripMenuItem.Name = "使い方説明ToolStripMenuItem";
            使い方説明ToolStripMenuItem.Size = new Size(77, 29);
            使い方説明ToolStripMenuItem.Text = "使い方説明";
            使い方説明ToolStripMenuItem.Click += 使い方説明ToolStripMenuItem_Click;
            // 
            // 画像の読み込みToolStripMenuItem
            // 
            画像の読み込みToolStripMenuItem.Name = "画像の読み込みToolStripMenuItem";
            画像の読み込みToolStripMenuItem.Size = new Size(185, 22);
            画像の読み込みToolStripMenuItem.Text = "画像の読み込み";
            画像の読み込みToolStripMenuItem.Click += 画像の読み込みToolStripMenuItem_Click;
            // 
            // 画像を生成ToolStripMenuItem
            // 
            画像を生成ToolStripMenuItem.Name = "画像を生成ToolStripMenuItem";
            画像を生成ToolStripMenuItem.Size = new Size(185, 22);
            画像を生成ToolStripMenuItem.Text = "画像を生成";
            画像を生成ToolStripMenuItem.Click += 画像を生成ToolStripMenuItem_Click;
            // 
            // クリップボードに保存とはToolStripMenuItem
            // 
            クリップボードに保存とはToolStripMenuItem.Name = "クリップボードに保存とはToolStripMenuItem";
            クリップボードに保存とはToolStripMenuItem.Size = new Size(185, 22);
            クリップボードに保存とはToolStripMenuItem.Text = "クリップボードに保存とは";
            クリップボードに保存とはToolStripMenuItem.Click += クリップボードに保存とはToolStripMenuItem_Click;
            // 
            // ソフト情報ToolStripMenuItem
            // 
            ソフト情報ToolStripMenuItem.Name = "ソフト情報ToolStripMenuItem";
            ソフト情報ToolStripMenuItem.Size = new Size(68, 29);
            ソフト情報ToolStripMenuItem.Text = "ソフト情報";
            ソフト情報ToolStripMenuItem.Click += ソフト情報ToolStripMenuItem_Click;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Yu Gothic UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            label1.Location = new Point(69, 670);
            label1.Name = "label1";
            label1.Size = new Size(131, 21);
            label1.TabIndex = 43;
            label1.Text = "©2025 Welbetro";
            label1.Click += label1_Click;
            // 
            // checkBox8
            // 
            checkBox8.AutoSize = true;
            checkBox8.Location = new Point(22, 379);
            checkBox8.Name = "checkBox8";
            checkBox8.Size = new Size(153, 19);
            checkBox8.TabIndex = 44;
            checkBox8.Text = "挿入画像の縦横比を継承\r\n";
            checkBox8.UseVisualStyleBackColor = true;
            checkBox8.CheckedChanged += checkBox8_CheckedChanged_1;
            // 
            // button5
            // 
            button5.Font = new Font("Yu Gothic UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            button5.Location = new Point(18, 405);
            button5.Name = "button5";
            button5.Size = new Size(87, 34);
            button5.TabIndex = 45;
            button5.Text = "画像を作成";
            button5.UseVisualStyleBackColor = true;
            button5.Click += button5_Click_2;
            // 
            // button6
            // 
            button6.Font = new Font("游ゴシック", 11.25F, FontStyle.Bold, GraphicsUnit.Point);
            button6.Location = new Point(18, 445);
            button6.Name = "button6";
            button6.Size = new Size(179, 30);
            button6.TabIndex = 46;
            button6.Text = "画像をコピー";
            button6.UseVisualStyleBackColor = true;
            button6.Click += button6_Click_1;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(20, 286);
            label6.Name = "label6";
            label6.Size = new Size(78, 15);
            label6.TabIndex = 51;
            label6.Text = "モザイクの強度";
            // 
            // checkBox3
            // 
            checkBox3.AutoSize = true;
            checkBox3.Location = new Point(103, 304);
            checkBox3.Name = "checkBox3";
            checkBox3.Size = new Size(38, 19);
            checkBox3.TabIndex = 50;
            checkBox3.Text = "強";
            checkBox3.UseVisualStyleBackColor = true;
            checkBox3.CheckedChanged += checkBox3_CheckedChanged;
            // 
            // checkBox2
            // 
            checkBox2.AutoSize = true;
            checkBox2.Location = new Point(59, 304);
            checkBox2.Name = "checkBox2";
            checkBox2.Size = new Size(38, 19);
            checkBox2.TabIndex = 49;
            checkBox2.Text = "中";
            checkBox2.UseVisualStyleBackColor = true;
            checkBox2.CheckedChanged += checkBox2_CheckedChanged;
            // 
            // checkBox1
            // 
            checkBox1.AutoSize = true;
            checkBox1.Location = new Point(20, 304);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new Size(38, 19);
            checkBox1.TabIndex = 48;
            checkBox1.Text = "弱";
            checkBox1.UseVisualStyleBackColor = true;
            checkBox1.CheckedChanged += checkBox1_CheckedChanged;
            // 
            // checkBox9
            // 
            checkBox9.AutoSize = true;
            checkBox9.Location = new Point(22, 481);
            checkBox9.Name = "checkBox9";
            checkBox9.Size = new Size(107, 19);
            checkBox9.TabIndex = 52;
            checkBox9.Text = "大きさを変更する";
            checkBox9.UseVisualStyleBackColor = true;
            // 
            // checkBox10
            // 
            checkBox10.AutoSize = true;
            checkBox10.Location = new Point(60, 152);
            checkBox10.Name = "checkBox10";
            checkBox10.Size = new Size(38, 19);
            checkBox10.TabIndex = 53;
            checkBox10.Text = "緑";
            checkBox10.UseVisualStyleBackColor = true;
            checkBox10.CheckedChanged += checkBox10_CheckedChanged;
            // 
            // checkBox11
            // 
            checkBox11.AutoSize = true;
            checkBox11.Location = new Point(149, 152);
            checkBox11.Name = "checkBox11";
            checkBox11.Size = new Size(38, 19);
            checkBox11.TabIndex = 54;
            checkBox11.Text = "黄";
            checkBox11.UseVisualStyleBackColor = true;
            checkBox11.CheckedChanged += checkBox11_CheckedChanged;
            // 
            // Form1
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = SystemColors.ControlLight;
            ClientSize = new Size(1289, 749);
            Controls.Add(checkBox11);
            Controls.Add(checkBox10);
            Controls.Add(checkBox9);
            Controls.Add(label6);
            Controls.Add(checkBox3);
            Controls.Add(checkBox2);
            Controls.Add(checkBox1);
            Controls.Add(button6);
            Controls.Add(button5);
            Controls.Add(checkBox8);
            Controls.Add(label1);
            Controls.Add(button10);
            Controls.Add(pictureBox2);
            Controls.Add(button9);
            Controls.Add(label7);
            Controls.Add(button8);
            Controls.Add(button2);
            Controls.Add(panel1);
            Controls.Add(checkBox7);
            Controls.Add(checkBox6);
            Controls.Add(checkBox5);
            Controls.Add(checkBox4);
            Controls.Add(label5);
            Controls.Add(label2);
            Controls.Add(textBox1);
            Controls.Add(button3);
            Controls.Add(button1);
            Controls.Add(menuStrip1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MainMenuStrip = menuStrip1;
            Name = "Form1";
            Text = "簡単画像編集君v5.1.1";
            Load += Form1_Load;
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).EndInit();
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private Button button1;
        private Button button3;
        private SaveFileDialog saveFileDialog1;
        private OpenFileDialog openFileDialog1;
        private TextBox textBox1;
        private Label label2;
        private Label label5;
        private CheckBox checkBox4;
        private CheckBox checkBox5;
        private CheckBox checkBox6;
        private CheckBox checkBox7;
        private Panel panel1;
        private Button button2;
        private Button button8;
        private Label label7;
        private Button button9;
        private PictureBox pictureBox2;
        private Button button10;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem 読み込みToolStripMenuItem;
        private ToolStripMenuItem 保存ToolStripMenuItem;
        private ToolStripMenuItem クリップボードに保存ToolStripMenuItem;
        private Label label1;
        private CheckBox checkBox8;
        private PictureBox pictureBox1;
        private ToolStripMenuItem 画像の大きさを変更ToolStripMenuItem;
        private Button button5;
        private Button button6;
        private PictureBox pictureBox3;
        private Label label6;
        private CheckBox checkBox3;
        private CheckBox checkBox2;
        private CheckBox checkBox1;
        private CheckBox checkBox9;
        private ToolStripMenuItem 使い方説明ToolStripMenuItem;
        private ToolStripMenuItem 画像の読み込みToolStripMenuItem;
        private ToolStripMenuItem 画像を生成ToolStripMenuItem;
        private ToolStripMenuItem ソフト情報ToolStripMenuItem;
        private ToolStripMenuItem クリップボードに保存とはToolStripMenuItem;
        private CheckBox checkBox10;
        private CheckBox checkBox11;
    }
}
