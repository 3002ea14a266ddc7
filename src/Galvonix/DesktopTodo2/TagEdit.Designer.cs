namespace Galvonix.DesktopTodo2 {
    partial class TagEdit {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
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

        #region Пользовательский код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent() {
            this.tokenTags = new DevExpress.XtraEditors.TokenEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tokenTags.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tokenTags
            // 
            this.tokenTags.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tokenTags.Location = new System.Drawing.Point(0, 0);
            this.tokenTags.Name = "tokenTags";
            this.tokenTags.Properties.AcceptsReturn = false;
            this.tokenTags.Properties.EditMode = DevExpress.XtraEditors.TokenEditMode.Manual;
            this.tokenTags.Properties.LinesCount = 1;
            this.tokenTags.Properties.MaxExpandLines = 1;
            this.tokenTags.Properties.Separators.AddRange(new string[] {
            "\r",
            "\n"});
            this.tokenTags.Size = new System.Drawing.Size(230, 20);
            this.tokenTags.TabIndex = 31;
            this.tokenTags.ValidateToken += new DevExpress.XtraEditors.TokenEditValidateTokenEventHandler(this.on_ValidateToken);
            // 
            // TagEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tokenTags);
            this.Name = "TagEdit";
            this.Size = new System.Drawing.Size(230, 25);
            ((System.ComponentModel.ISupportInitialize)(this.tokenTags.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        
        #endregion

        private DevExpress.XtraEditors.TokenEdit tokenTags;
    }
}
