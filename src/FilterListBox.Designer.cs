namespace Velnelia.Windows.Forms {
    partial class FilterListBox {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.tableLayoutPanelRoot = new System.Windows.Forms.TableLayoutPanel();
            this.listBoxMatchedItems = new System.Windows.Forms.ListBox();
            this.textBoxFilter = new System.Windows.Forms.TextBox();
            this.tableLayoutPanelRoot.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelRoot
            // 
            this.tableLayoutPanelRoot.ColumnCount = 1;
            this.tableLayoutPanelRoot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRoot.Controls.Add(this.listBoxMatchedItems, 0, 1);
            this.tableLayoutPanelRoot.Controls.Add(this.textBoxFilter, 0, 0);
            this.tableLayoutPanelRoot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelRoot.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelRoot.Name = "tableLayoutPanelRoot";
            this.tableLayoutPanelRoot.RowCount = 2;
            this.tableLayoutPanelRoot.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelRoot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRoot.Size = new System.Drawing.Size(150, 150);
            this.tableLayoutPanelRoot.TabIndex = 0;
            // 
            // listBoxMatchedItems
            // 
            this.listBoxMatchedItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxMatchedItems.FormattingEnabled = true;
            this.listBoxMatchedItems.ItemHeight = 12;
            this.listBoxMatchedItems.Location = new System.Drawing.Point(3, 22);
            this.listBoxMatchedItems.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.listBoxMatchedItems.Name = "listBoxMatchedItems";
            this.listBoxMatchedItems.Size = new System.Drawing.Size(144, 124);
            this.listBoxMatchedItems.TabIndex = 1;
            this.listBoxMatchedItems.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listBoxMatchedItems_MouseDoubleClick);
            this.listBoxMatchedItems.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listBoxMatchedItems_MouseClick);
            this.listBoxMatchedItems.SelectedIndexChanged += new System.EventHandler(this.listBoxMatchedItems_SelectedIndexChanged);
            this.listBoxMatchedItems.Leave += new System.EventHandler(this.listBoxMatchedItems_Leave);
            this.listBoxMatchedItems.Enter += new System.EventHandler(this.listBoxMatchedItems_Enter);
            this.listBoxMatchedItems.DoubleClick += new System.EventHandler(this.listBoxMatchedItems_DoubleClick);
            this.listBoxMatchedItems.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.listBoxMatchedItems_KeyPress);
            this.listBoxMatchedItems.KeyUp += new System.Windows.Forms.KeyEventHandler(this.listBoxMatchedItems_KeyUp);
            this.listBoxMatchedItems.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBoxMatchedItems_KeyDown);
            this.listBoxMatchedItems.Click += new System.EventHandler(this.listBoxMatchedItems_Click);
            // 
            // textBoxFilter
            // 
            this.textBoxFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxFilter.Location = new System.Drawing.Point(3, 3);
            this.textBoxFilter.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.textBoxFilter.Name = "textBoxFilter";
            this.textBoxFilter.Size = new System.Drawing.Size(144, 19);
            this.textBoxFilter.TabIndex = 0;
            this.textBoxFilter.TextChanged += new System.EventHandler(this.textBoxFilter_TextChanged);
            this.textBoxFilter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxFilter_KeyDown);
            this.textBoxFilter.Leave += new System.EventHandler(this.textBoxFilter_Leave);
            this.textBoxFilter.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxFilter_KeyUp);
            this.textBoxFilter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxFilter_KeyPress);
            this.textBoxFilter.Enter += new System.EventHandler(this.textBoxFilter_Enter);
            // 
            // FilterListBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanelRoot);
            this.Name = "FilterListBox";
            this.tableLayoutPanelRoot.ResumeLayout(false);
            this.tableLayoutPanelRoot.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelRoot;
        private System.Windows.Forms.ListBox listBoxMatchedItems;
        private System.Windows.Forms.TextBox textBoxFilter;

    }
}
