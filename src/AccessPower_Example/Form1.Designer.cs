namespace AccessPower_Example
{
    partial class Form1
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btn_SetUserInfo = new System.Windows.Forms.Button();
            this.tbx_UserName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_Test_Add = new System.Windows.Forms.Button();
            this.btn_Test_Edit = new System.Windows.Forms.Button();
            this.btn_Test_Delete = new System.Windows.Forms.Button();
            this.btn_Test_Search = new System.Windows.Forms.Button();
            this.cbx_Power_Add = new System.Windows.Forms.CheckBox();
            this.cbx_Power_Edit = new System.Windows.Forms.CheckBox();
            this.cbx_Power_Delete = new System.Windows.Forms.CheckBox();
            this.cbx_Power_Search = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // btn_SetUserInfo
            // 
            this.btn_SetUserInfo.Location = new System.Drawing.Point(182, 89);
            this.btn_SetUserInfo.Name = "btn_SetUserInfo";
            this.btn_SetUserInfo.Size = new System.Drawing.Size(108, 23);
            this.btn_SetUserInfo.TabIndex = 2;
            this.btn_SetUserInfo.Text = "设置用户信息";
            this.btn_SetUserInfo.UseVisualStyleBackColor = true;
            this.btn_SetUserInfo.Click += new System.EventHandler(this.btn_SetUserInfo_Click);
            // 
            // tbx_UserName
            // 
            this.tbx_UserName.Location = new System.Drawing.Point(78, 43);
            this.tbx_UserName.Name = "tbx_UserName";
            this.tbx_UserName.Size = new System.Drawing.Size(100, 21);
            this.tbx_UserName.TabIndex = 3;
            this.tbx_UserName.Text = "test";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "用户名：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(184, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "权限：";
            // 
            // btn_Test_Add
            // 
            this.btn_Test_Add.Location = new System.Drawing.Point(26, 143);
            this.btn_Test_Add.Name = "btn_Test_Add";
            this.btn_Test_Add.Size = new System.Drawing.Size(75, 23);
            this.btn_Test_Add.TabIndex = 6;
            this.btn_Test_Add.Text = "测试添加";
            this.btn_Test_Add.UseVisualStyleBackColor = true;
            this.btn_Test_Add.Click += new System.EventHandler(this.btn_Test_Add_Click);
            // 
            // btn_Test_Edit
            // 
            this.btn_Test_Edit.Location = new System.Drawing.Point(141, 143);
            this.btn_Test_Edit.Name = "btn_Test_Edit";
            this.btn_Test_Edit.Size = new System.Drawing.Size(75, 23);
            this.btn_Test_Edit.TabIndex = 7;
            this.btn_Test_Edit.Text = "测试编辑";
            this.btn_Test_Edit.UseVisualStyleBackColor = true;
            this.btn_Test_Edit.Click += new System.EventHandler(this.btn_Test_Edit_Click);
            // 
            // btn_Test_Delete
            // 
            this.btn_Test_Delete.Location = new System.Drawing.Point(256, 143);
            this.btn_Test_Delete.Name = "btn_Test_Delete";
            this.btn_Test_Delete.Size = new System.Drawing.Size(75, 23);
            this.btn_Test_Delete.TabIndex = 8;
            this.btn_Test_Delete.Text = "测试删除";
            this.btn_Test_Delete.UseVisualStyleBackColor = true;
            this.btn_Test_Delete.Click += new System.EventHandler(this.btn_Test_Delete_Click);
            // 
            // btn_Test_Search
            // 
            this.btn_Test_Search.Location = new System.Drawing.Point(371, 143);
            this.btn_Test_Search.Name = "btn_Test_Search";
            this.btn_Test_Search.Size = new System.Drawing.Size(75, 23);
            this.btn_Test_Search.TabIndex = 9;
            this.btn_Test_Search.Text = "测试搜索";
            this.btn_Test_Search.UseVisualStyleBackColor = true;
            this.btn_Test_Search.Click += new System.EventHandler(this.btn_Test_Search_Click);
            // 
            // cbx_Power_Add
            // 
            this.cbx_Power_Add.AutoSize = true;
            this.cbx_Power_Add.Checked = true;
            this.cbx_Power_Add.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbx_Power_Add.Location = new System.Drawing.Point(231, 45);
            this.cbx_Power_Add.Name = "cbx_Power_Add";
            this.cbx_Power_Add.Size = new System.Drawing.Size(48, 16);
            this.cbx_Power_Add.TabIndex = 10;
            this.cbx_Power_Add.Text = "添加";
            this.cbx_Power_Add.UseVisualStyleBackColor = true;
            // 
            // cbx_Power_Edit
            // 
            this.cbx_Power_Edit.AutoSize = true;
            this.cbx_Power_Edit.Location = new System.Drawing.Point(289, 45);
            this.cbx_Power_Edit.Name = "cbx_Power_Edit";
            this.cbx_Power_Edit.Size = new System.Drawing.Size(48, 16);
            this.cbx_Power_Edit.TabIndex = 11;
            this.cbx_Power_Edit.Text = "编辑";
            this.cbx_Power_Edit.UseVisualStyleBackColor = true;
            // 
            // cbx_Power_Delete
            // 
            this.cbx_Power_Delete.AutoSize = true;
            this.cbx_Power_Delete.Location = new System.Drawing.Point(347, 45);
            this.cbx_Power_Delete.Name = "cbx_Power_Delete";
            this.cbx_Power_Delete.Size = new System.Drawing.Size(48, 16);
            this.cbx_Power_Delete.TabIndex = 12;
            this.cbx_Power_Delete.Text = "删除";
            this.cbx_Power_Delete.UseVisualStyleBackColor = true;
            // 
            // cbx_Power_Search
            // 
            this.cbx_Power_Search.AutoSize = true;
            this.cbx_Power_Search.Checked = true;
            this.cbx_Power_Search.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbx_Power_Search.Location = new System.Drawing.Point(405, 45);
            this.cbx_Power_Search.Name = "cbx_Power_Search";
            this.cbx_Power_Search.Size = new System.Drawing.Size(48, 16);
            this.cbx_Power_Search.TabIndex = 13;
            this.cbx_Power_Search.Text = "搜索";
            this.cbx_Power_Search.UseVisualStyleBackColor = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(473, 231);
            this.Controls.Add(this.cbx_Power_Search);
            this.Controls.Add(this.cbx_Power_Delete);
            this.Controls.Add(this.cbx_Power_Edit);
            this.Controls.Add(this.cbx_Power_Add);
            this.Controls.Add(this.btn_Test_Search);
            this.Controls.Add(this.btn_Test_Delete);
            this.Controls.Add(this.btn_Test_Edit);
            this.Controls.Add(this.btn_Test_Add);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbx_UserName);
            this.Controls.Add(this.btn_SetUserInfo);
            this.Name = "Form1";
            this.Text = "Form1";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btn_SetUserInfo;
        private System.Windows.Forms.TextBox tbx_UserName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btn_Test_Add;
        private System.Windows.Forms.Button btn_Test_Edit;
        private System.Windows.Forms.Button btn_Test_Delete;
        private System.Windows.Forms.Button btn_Test_Search;
        private System.Windows.Forms.CheckBox cbx_Power_Add;
        private System.Windows.Forms.CheckBox cbx_Power_Edit;
        private System.Windows.Forms.CheckBox cbx_Power_Delete;
        private System.Windows.Forms.CheckBox cbx_Power_Search;
    }
}
