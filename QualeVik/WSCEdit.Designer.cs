namespace QualeVik
{
    partial class WSCEdit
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
            SuspendLayout();
            // 
            // WSCEdit
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(600, 450);
            Name = "WSCEdit";
            Text = "設定ファイルエディター";
            ResumeLayout(false);
        }

        #endregion
    }
}
