namespace QualeVik
{
    partial class FileEntryView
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

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            propertyGrid1 = new PropertyGrid();
            panel1 = new Panel();
            button1 = new Button();
            button2 = new Button();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // propertyGrid1
            // 
            propertyGrid1.Dock = DockStyle.Fill;
            propertyGrid1.Location = new Point(0, 0);
            propertyGrid1.Name = "propertyGrid1";
            propertyGrid1.Size = new Size(480, 560);
            propertyGrid1.TabIndex = 0;
            // 
            // panel1
            // 
            panel1.Controls.Add(button1);
            panel1.Controls.Add(button2);
            panel1.Dock = DockStyle.Bottom;
            panel1.Location = new Point(0, 560);
            panel1.Name = "panel1";
            panel1.Size = new Size(480, 40);
            panel1.TabIndex = 1;
            // 
            // button1
            // 
            button1.DialogResult = DialogResult.OK;
            button1.Location = new Point(292, 8);
            button1.Name = "button1";
            button1.Size = new Size(88, 25);
            button1.TabIndex = 0;
            button1.Text = "OK";
            button1.Click += button1_Click;
            // 
            // button2
            // 
            button2.DialogResult = DialogResult.Cancel;
            button2.Location = new Point(386, 8);
            button2.Name = "button2";
            button2.Size = new Size(88, 25);
            button2.TabIndex = 1;
            button2.Text = "キャンセル";
            // 
            // FileEntryView
            // 
            AcceptButton = button1;
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = button2;
            ClientSize = new Size(480, 600);
            Controls.Add(propertyGrid1);
            Controls.Add(panel1);
            Name = "FileEntryView";
            StartPosition = FormStartPosition.CenterParent;
            Text = "エントリの編集";
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private PropertyGrid propertyGrid1;
        private Panel panel1;
        private Button button1;
        private Button button2;
    }
}
