using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Velnelia.Windows.Forms {
    public partial class FindReplaceDialog {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label labelTargetString;
        private System.Windows.Forms.GroupBox groupBoxSearchDirection;
        private System.Windows.Forms.RadioButton radioButtonDownDirection;
        private System.Windows.Forms.RadioButton radioButtonUpDirection;
        private System.Windows.Forms.Button buttonFind;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.ComboBox comboBoxTargetString;
        private System.Windows.Forms.CheckBox checkBoxCaseSensitive;
        private System.Windows.Forms.CheckBox checkBoxUseRegExp;
        private System.Windows.Forms.Label labelReplaceString;
        private System.Windows.Forms.ComboBox comboBoxReplaceString;
        private System.Windows.Forms.Button buttonReplace;
        private System.Windows.Forms.Button buttonReplaceAll;
        private System.Windows.Forms.CheckBox checkBoxWholeWord;
        private System.Windows.Forms.Panel panelButtons;
        private System.Windows.Forms.Panel panelReplaceString;
        private System.Windows.Forms.Panel panelCheckBoxes;
        private System.Windows.Forms.Panel panelTargetString;
        private System.Windows.Forms.Panel panelComboBoxes;
        private System.Windows.Forms.CheckBox checkBoxReplaceBeforeConfirm;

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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.labelTargetString = new System.Windows.Forms.Label();
            this.groupBoxSearchDirection = new System.Windows.Forms.GroupBox();
            this.radioButtonDownDirection = new System.Windows.Forms.RadioButton();
            this.radioButtonUpDirection = new System.Windows.Forms.RadioButton();
            this.buttonFind = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.comboBoxTargetString = new System.Windows.Forms.ComboBox();
            this.checkBoxCaseSensitive = new System.Windows.Forms.CheckBox();
            this.checkBoxUseRegExp = new System.Windows.Forms.CheckBox();
            this.labelReplaceString = new System.Windows.Forms.Label();
            this.comboBoxReplaceString = new System.Windows.Forms.ComboBox();
            this.buttonReplace = new System.Windows.Forms.Button();
            this.buttonReplaceAll = new System.Windows.Forms.Button();
            this.checkBoxWholeWord = new System.Windows.Forms.CheckBox();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.panelReplaceString = new System.Windows.Forms.Panel();
            this.panelCheckBoxes = new System.Windows.Forms.Panel();
            this.panelTargetString = new System.Windows.Forms.Panel();
            this.panelComboBoxes = new System.Windows.Forms.Panel();
            this.checkBoxReplaceBeforeConfirm = new System.Windows.Forms.CheckBox();
            this.groupBoxSearchDirection.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.panelReplaceString.SuspendLayout();
            this.panelCheckBoxes.SuspendLayout();
            this.panelTargetString.SuspendLayout();
            this.panelComboBoxes.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelTargetString
            // 
            this.labelTargetString.AutoSize = true;
            this.labelTargetString.Location = new System.Drawing.Point(3, 7);
            this.labelTargetString.Name = "labelTargetString";
            this.labelTargetString.Size = new System.Drawing.Size(99, 12);
            this.labelTargetString.TabIndex = 0;
            this.labelTargetString.Text = "検索する文字列(&T)";
            // 
            // groupBoxSearchDirection
            // 
            this.groupBoxSearchDirection.Controls.Add(this.radioButtonDownDirection);
            this.groupBoxSearchDirection.Controls.Add(this.radioButtonUpDirection);
            this.groupBoxSearchDirection.Location = new System.Drawing.Point(286, 80);
            this.groupBoxSearchDirection.Name = "groupBoxSearchDirection";
            this.groupBoxSearchDirection.Size = new System.Drawing.Size(134, 55);
            this.groupBoxSearchDirection.TabIndex = 2;
            this.groupBoxSearchDirection.TabStop = false;
            this.groupBoxSearchDirection.Text = "検索方向";
            // 
            // radioButtonDownDirection
            // 
            this.radioButtonDownDirection.AutoSize = true;
            this.radioButtonDownDirection.Checked = true;
            this.radioButtonDownDirection.Location = new System.Drawing.Point(73, 27);
            this.radioButtonDownDirection.Name = "radioButtonDownDirection";
            this.radioButtonDownDirection.Size = new System.Drawing.Size(51, 16);
            this.radioButtonDownDirection.TabIndex = 1;
            this.radioButtonDownDirection.TabStop = true;
            this.radioButtonDownDirection.Text = "下(&D)";
            this.radioButtonDownDirection.UseVisualStyleBackColor = true;
            // 
            // radioButtonUpDirection
            // 
            this.radioButtonUpDirection.AutoSize = true;
            this.radioButtonUpDirection.Location = new System.Drawing.Point(16, 27);
            this.radioButtonUpDirection.Name = "radioButtonUpDirection";
            this.radioButtonUpDirection.Size = new System.Drawing.Size(51, 16);
            this.radioButtonUpDirection.TabIndex = 0;
            this.radioButtonUpDirection.TabStop = true;
            this.radioButtonUpDirection.Text = "上(&U)";
            this.radioButtonUpDirection.UseVisualStyleBackColor = true;
            // 
            // buttonFind
            // 
            this.buttonFind.Location = new System.Drawing.Point(9, 8);
            this.buttonFind.Name = "buttonFind";
            this.buttonFind.Size = new System.Drawing.Size(97, 23);
            this.buttonFind.TabIndex = 0;
            this.buttonFind.Text = "次を検索(&F)";
            this.buttonFind.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(10, 95);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(97, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // comboBoxTargetString
            // 
            this.comboBoxTargetString.FormattingEnabled = true;
            this.comboBoxTargetString.Location = new System.Drawing.Point(108, 3);
            this.comboBoxTargetString.Name = "comboBoxTargetString";
            this.comboBoxTargetString.Size = new System.Drawing.Size(322, 20);
            this.comboBoxTargetString.TabIndex = 1;
            // 
            // checkBoxCaseSensitive
            // 
            this.checkBoxCaseSensitive.AutoSize = true;
            this.checkBoxCaseSensitive.Location = new System.Drawing.Point(3, 3);
            this.checkBoxCaseSensitive.Name = "checkBoxCaseSensitive";
            this.checkBoxCaseSensitive.Size = new System.Drawing.Size(164, 16);
            this.checkBoxCaseSensitive.TabIndex = 0;
            this.checkBoxCaseSensitive.Text = "大文字小文字を区別する(&C)";
            this.checkBoxCaseSensitive.UseVisualStyleBackColor = true;
            // 
            // checkBoxUseRegExp
            // 
            this.checkBoxUseRegExp.AutoSize = true;
            this.checkBoxUseRegExp.Location = new System.Drawing.Point(3, 25);
            this.checkBoxUseRegExp.Name = "checkBoxUseRegExp";
            this.checkBoxUseRegExp.Size = new System.Drawing.Size(88, 16);
            this.checkBoxUseRegExp.TabIndex = 1;
            this.checkBoxUseRegExp.Text = "正規表現(&R)";
            this.checkBoxUseRegExp.UseVisualStyleBackColor = true;
            // 
            // labelReplaceString
            // 
            this.labelReplaceString.AutoSize = true;
            this.labelReplaceString.Location = new System.Drawing.Point(3, 1);
            this.labelReplaceString.Name = "labelReplaceString";
            this.labelReplaceString.Size = new System.Drawing.Size(102, 12);
            this.labelReplaceString.TabIndex = 0;
            this.labelReplaceString.Text = "置換後の文字列(&E)";
            // 
            // comboBoxReplaceString
            // 
            this.comboBoxReplaceString.FormattingEnabled = true;
            this.comboBoxReplaceString.Location = new System.Drawing.Point(108, 0);
            this.comboBoxReplaceString.Name = "comboBoxReplaceString";
            this.comboBoxReplaceString.Size = new System.Drawing.Size(322, 20);
            this.comboBoxReplaceString.TabIndex = 1;
            // 
            // buttonReplace
            // 
            this.buttonReplace.Location = new System.Drawing.Point(10, 37);
            this.buttonReplace.Name = "buttonReplace";
            this.buttonReplace.Size = new System.Drawing.Size(96, 23);
            this.buttonReplace.TabIndex = 1;
            this.buttonReplace.Text = "置換(&X)";
            this.buttonReplace.UseVisualStyleBackColor = true;
            // 
            // buttonReplaceAll
            // 
            this.buttonReplaceAll.Location = new System.Drawing.Point(10, 66);
            this.buttonReplaceAll.Name = "buttonReplaceAll";
            this.buttonReplaceAll.Size = new System.Drawing.Size(97, 23);
            this.buttonReplaceAll.TabIndex = 2;
            this.buttonReplaceAll.Text = "全て置換(&A)";
            this.buttonReplaceAll.UseVisualStyleBackColor = true;
            // 
            // checkBoxWholeWord
            // 
            this.checkBoxWholeWord.AutoSize = true;
            this.checkBoxWholeWord.Location = new System.Drawing.Point(3, 47);
            this.checkBoxWholeWord.Name = "checkBoxWholeWord";
            this.checkBoxWholeWord.Size = new System.Drawing.Size(123, 16);
            this.checkBoxWholeWord.TabIndex = 2;
            this.checkBoxWholeWord.Text = "単語単位で検索(&W)";
            this.checkBoxWholeWord.UseVisualStyleBackColor = true;
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.buttonFind);
            this.panelButtons.Controls.Add(this.buttonReplace);
            this.panelButtons.Controls.Add(this.buttonReplaceAll);
            this.panelButtons.Controls.Add(this.buttonCancel);
            this.panelButtons.Location = new System.Drawing.Point(445, 6);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(115, 126);
            this.panelButtons.TabIndex = 3;
            // 
            // panelReplaceString
            // 
            this.panelReplaceString.Controls.Add(this.labelReplaceString);
            this.panelReplaceString.Controls.Add(this.comboBoxReplaceString);
            this.panelReplaceString.Location = new System.Drawing.Point(3, 36);
            this.panelReplaceString.Name = "panelReplaceString";
            this.panelReplaceString.Size = new System.Drawing.Size(430, 24);
            this.panelReplaceString.TabIndex = 1;
            // 
            // panelCheckBoxes
            // 
            this.panelCheckBoxes.Controls.Add(this.checkBoxCaseSensitive);
            this.panelCheckBoxes.Controls.Add(this.checkBoxUseRegExp);
            this.panelCheckBoxes.Controls.Add(this.checkBoxWholeWord);
            this.panelCheckBoxes.Controls.Add(this.checkBoxReplaceBeforeConfirm);
            this.panelCheckBoxes.Location = new System.Drawing.Point(2, 82);
            this.panelCheckBoxes.Name = "panelCheckBoxes";
            this.panelCheckBoxes.Size = new System.Drawing.Size(200, 92);
            this.panelCheckBoxes.TabIndex = 1;
            // 
            // panelTargetString
            // 
            this.panelTargetString.Controls.Add(this.labelTargetString);
            this.panelTargetString.Controls.Add(this.comboBoxTargetString);
            this.panelTargetString.Location = new System.Drawing.Point(3, 3);
            this.panelTargetString.Name = "panelTargetString";
            this.panelTargetString.Size = new System.Drawing.Size(430, 27);
            this.panelTargetString.TabIndex = 0;
            // 
            // panelComboBoxes
            // 
            this.panelComboBoxes.Controls.Add(this.panelTargetString);
            this.panelComboBoxes.Controls.Add(this.panelReplaceString);
            this.panelComboBoxes.Location = new System.Drawing.Point(2, 3);
            this.panelComboBoxes.Name = "panelComboBoxes";
            this.panelComboBoxes.Size = new System.Drawing.Size(437, 71);
            this.panelComboBoxes.TabIndex = 0;
            // 
            // checkBoxReplaceBeforeConfirm
            // 
            this.checkBoxReplaceBeforeConfirm.AutoSize = true;
            this.checkBoxReplaceBeforeConfirm.Checked = true;
            this.checkBoxReplaceBeforeConfirm.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxReplaceBeforeConfirm.Location = new System.Drawing.Point(3, 69);
            this.checkBoxReplaceBeforeConfirm.Name = "checkBoxReplaceBeforeConfirm";
            this.checkBoxReplaceBeforeConfirm.Size = new System.Drawing.Size(141, 16);
            this.checkBoxReplaceBeforeConfirm.TabIndex = 4;
            this.checkBoxReplaceBeforeConfirm.Text = "置き換え動作の確認(&M)";
            this.checkBoxReplaceBeforeConfirm.UseVisualStyleBackColor = true;
            // 
            // FindReplaceDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(565, 175);
            this.Controls.Add(this.panelComboBoxes);
            this.Controls.Add(this.panelCheckBoxes);
            this.Controls.Add(this.panelButtons);
            this.Controls.Add(this.groupBoxSearchDirection);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FindReplaceDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "検索置換";
            this.groupBoxSearchDirection.ResumeLayout(false);
            this.groupBoxSearchDirection.PerformLayout();
            this.panelButtons.ResumeLayout(false);
            this.panelReplaceString.ResumeLayout(false);
            this.panelReplaceString.PerformLayout();
            this.panelCheckBoxes.ResumeLayout(false);
            this.panelCheckBoxes.PerformLayout();
            this.panelTargetString.ResumeLayout(false);
            this.panelTargetString.PerformLayout();
            this.panelComboBoxes.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
