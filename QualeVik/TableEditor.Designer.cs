namespace QualeVik
{
    partial class TableEditor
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
            listBox1 = new ListBox();
            propertyGrid1 = new PropertyGrid();
            panel1 = new Panel();
            button1 = new Button();
            button2 = new Button();
            button3 = new Button();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // listBox1
            // 
            listBox1.Dock = DockStyle.Left;
            listBox1.Location = new Point(0, 0);
            listBox1.Name = "listBox1";
            listBox1.Size = new Size(220, 400);
            listBox1.TabIndex = 0;
            listBox1.SelectedIndexChanged += listBox1_SelectedIndexChanged;
            // 
            // propertyGrid1
            // 
            propertyGrid1.Dock = DockStyle.Fill;
            propertyGrid1.Location = new Point(220, 0);
            propertyGrid1.Name = "propertyGrid1";
            propertyGrid1.Size = new Size(420, 400);
            propertyGrid1.TabIndex = 1;
            propertyGrid1.PropertyValueChanged += propertyGrid1_PropertyValueChanged;
            // 
            // panel1
            // 
            panel1.Controls.Add(button1);
            panel1.Controls.Add(button2);
            panel1.Controls.Add(button3);
            panel1.Dock = DockStyle.Bottom;
            panel1.Location = new Point(0, 400);
            panel1.Name = "panel1";
            panel1.Size = new Size(640, 40);
            panel1.TabIndex = 2;
            // 
            // button1
            // 
            button1.Location = new Point(8, 8);
            button1.Name = "button1";
            button1.Size = new Size(88, 25);
            button1.TabIndex = 0;
            button1.Text = "追加";
            button1.Click += button1_Click;
            // 
            // button2
            // 
            button2.Location = new Point(102, 8);
            button2.Name = "button2";
            button2.Size = new Size(88, 25);
            button2.TabIndex = 1;
            button2.Text = "削除";
            button2.Click += button2_Click;
            // 
            // button3
            // 
            button3.Location = new Point(544, 8);
            button3.Name = "button3";
            button3.Size = new Size(88, 25);
            button3.TabIndex = 2;
            button3.Text = "保存";
            button3.Click += button3_Click;
            // 
            // TableEditor
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(640, 440);
            Controls.Add(propertyGrid1);
            Controls.Add(listBox1);
            Controls.Add(panel1);
            Name = "TableEditor";
            Text = "TableEditor";
            Load += TableEditor_Load;
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private ListBox listBox1;
        private PropertyGrid propertyGrid1;
        private Panel panel1;
        private Button button1;
        private Button button2;
        private Button button3;
    }
}
