using System.ComponentModel;
using System.Windows.Forms;

namespace Velnelia.Windows.Forms {
    public partial class KeysInput {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private readonly System.ComponentModel.Container components = null;

        private CheckBox comboBoxAlt;
        private CheckBox comboBoxControl;
        private ComboBox comboBoxKeyCode;
        private CheckBox comboBoxShift;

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
            this.comboBoxShift = new System.Windows.Forms.CheckBox();
            this.comboBoxControl = new System.Windows.Forms.CheckBox();
            this.comboBoxAlt = new System.Windows.Forms.CheckBox();
            this.comboBoxKeyCode = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // comboBoxShift
            // 
            this.comboBoxShift.Location = new System.Drawing.Point(8, 8);
            this.comboBoxShift.Name = "comboBoxShift";
            this.comboBoxShift.Size = new System.Drawing.Size(56, 24);
            this.comboBoxShift.TabIndex = 0;
            this.comboBoxShift.Text = "Shift";
            // 
            // comboBoxControl
            // 
            this.comboBoxControl.Location = new System.Drawing.Point(64, 8);
            this.comboBoxControl.Name = "comboBoxControl";
            this.comboBoxControl.Size = new System.Drawing.Size(64, 24);
            this.comboBoxControl.TabIndex = 1;
            this.comboBoxControl.Text = "Control";
            // 
            // comboBoxAlt
            // 
            this.comboBoxAlt.Location = new System.Drawing.Point(136, 8);
            this.comboBoxAlt.Name = "comboBoxAlt";
            this.comboBoxAlt.Size = new System.Drawing.Size(40, 24);
            this.comboBoxAlt.TabIndex = 2;
            this.comboBoxAlt.Text = "Alt";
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
            this.Controls.Add(this.comboBoxAlt);
            this.Controls.Add(this.comboBoxControl);
            this.Controls.Add(this.comboBoxShift);
            this.Name = "KeysInput";
            this.Size = new System.Drawing.Size(318, 38);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
