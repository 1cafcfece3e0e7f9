using System.ComponentModel;
using System.Windows.Forms;

namespace Velnelia.Windows.Forms {
    public partial class KeysInput {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private readonly System.ComponentModel.Container components = null;

        private CheckBox checkBoxAlt;
        private CheckBox checkBoxControl;
        private ComboBox comboBoxKeyCode;
        private CheckBox checkBoxShift;

        /// <summary>
        /// 使用されているすべてのリソースをクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.checkBoxShift = new System.Windows.Forms.CheckBox();
            this.checkBoxControl = new System.Windows.Forms.CheckBox();
            this.checkBoxAlt = new System.Windows.Forms.CheckBox();
            this.comboBoxKeyCode = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // checkBoxShift
            // 
            this.checkBoxShift.Location = new System.Drawing.Point(8, 8);
            this.checkBoxShift.Name = "checkBoxShift";
            this.checkBoxShift.Size = new System.Drawing.Size(56, 24);
            this.checkBoxShift.TabIndex = 0;
            this.checkBoxShift.Text = "Shift";
            // 
            // checkBoxControl
            // 
            this.checkBoxControl.Location = new System.Drawing.Point(64, 8);
            this.checkBoxControl.Name = "checkBoxControl";
            this.checkBoxControl.Size = new System.Drawing.Size(64, 24);
            this.checkBoxControl.TabIndex = 1;
            this.checkBoxControl.Text = "Control";
            // 
            // checkBoxAlt
            // 
            this.checkBoxAlt.Location = new System.Drawing.Point(136, 8);
            this.checkBoxAlt.Name = "checkBoxAlt";
            this.checkBoxAlt.Size = new System.Drawing.Size(40, 24);
            this.checkBoxAlt.TabIndex = 2;
            this.checkBoxAlt.Text = "Alt";
            // 
            // comboBoxKeyCode
            // 
            this.comboBoxKeyCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxKeyCode.Location = new System.Drawing.Point(182, 8);
            this.comboBoxKeyCode.Name = "comboBoxKeyCode";
            this.comboBoxKeyCode.Size = new System.Drawing.Size(127, 20);
            this.comboBoxKeyCode.TabIndex = 4;
            // 
            // KeysInput
            // 
            this.Controls.Add(this.comboBoxKeyCode);
            this.Controls.Add(this.checkBoxAlt);
            this.Controls.Add(this.checkBoxControl);
            this.Controls.Add(this.checkBoxShift);
            this.Name = "KeysInput";
            this.Size = new System.Drawing.Size(318, 38);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
