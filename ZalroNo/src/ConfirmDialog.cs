/*
 * A confirmation window built on KDialog. setText fills the title bar and the message label,
 * Dialog_icon shows one of three 32x32 resource images or hides the picture box, and
 * showCancelButton toggles the second button. Each button click only sets DialogResult, which
 * closes a window shown with ShowDialog and becomes its return value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZalroNo.Properties;
using ZalroNo.IxleNex;


namespace ZalroNo
{
	
	public class ConfirmDialog : KDialog
	{
		private global::System.ComponentModel.IContainer components;
		public enum DIALOG_ICON{
			NONE,ERROR,WARNING,QUESTION
		}
		
		public DIALOG_ICON Dialog_icon{
			get{
				return dialog_icon;
			}
			set{
				this.selectIcon(value);
			}
		}
		
		/// <summary>
		/// The choice is stored first so the getter reports it even for NONE. NONE hides pb_icon
		/// rather than clearing its Image, so the last picture stays assigned.
		/// </summary>
		private void selectIcon(DIALOG_ICON icon){
			dialog_icon=icon;
			if(icon==DIALOG_ICON.NONE){
				pb_icon.Visible=false;
			}else{
				pb_icon.Visible=true;
				if(icon==DIALOG_ICON.ERROR){
                    pb_icon.Image=Resources.Error_32x32;
				}else if(icon==DIALOG_ICON.WARNING){
                    pb_icon.Image=Resources.Warning_32x32;
				}else if(icon==DIALOG_ICON.QUESTION){
                    pb_icon.Image=Resources.Question_32x32;
				}
			}
		}
		
		
		public ConfirmDialog()
		{
			InitializeComponent();
			// Starts with the icon hidden, because the designer gives pb_icon no image.
			selectIcon(DIALOG_ICON.NONE);
		}
		public void showCancelButton(bool show){
			btn_cancel.Visible=show;
		}
		void btn_ok_Click(object sender, EventArgs e)
		{
			this.DialogResult=System.Windows.Forms.DialogResult.OK;
		}
		void btn_cancel_Click(object sender, EventArgs e)
		{
			this.DialogResult=System.Windows.Forms.DialogResult.Cancel;
		}
		
		public void setText(string title, string message){
			this.Text=title;
			lb_message.Text=message;
		}
		
		private System.Windows.Forms.PictureBox pb_icon;
		private System.Windows.Forms.Label lb_message;
		private ZalroNo.IxleNex.KButton btn_ok;
		private ZalroNo.IxleNex.KButton btn_cancel;
		private DIALOG_ICON dialog_icon;
		
	    protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	    private void InitializeComponent() {
	    	this.btn_cancel = new ZalroNo.IxleNex.KButton();
	    	this.btn_ok = new ZalroNo.IxleNex.KButton();
	    	this.lb_message = new System.Windows.Forms.Label();
	    	this.pb_icon = new System.Windows.Forms.PictureBox();
	    	((System.ComponentModel.ISupportInitialize)(this.pb_icon)).BeginInit();
	    	this.SuspendLayout();
	    	// 
	    	// btn_cancel
	    	// 
	    	this.btn_cancel.BackColor = System.Drawing.Color.White;
	    	this.btn_cancel.ButtonBorderColor = System.Drawing.Color.White;
	    	this.btn_cancel.ButtonEnabled = true;
	    	this.btn_cancel.ButtonText = "CANCEL";
	    	this.btn_cancel.Location = new System.Drawing.Point(227, 110);
	    	this.btn_cancel.Name = "btn_cancel";
	    	this.btn_cancel.Size = new System.Drawing.Size(75, 23);
	    	this.btn_cancel.TabIndex = 12;
	    	this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
	    	// 
	    	// btn_ok
	    	// 
	    	this.btn_ok.BackColor = System.Drawing.Color.White;
	    	this.btn_ok.ButtonBorderColor = System.Drawing.Color.White;
	    	this.btn_ok.ButtonEnabled = true;
	    	this.btn_ok.ButtonText = "OK";
	    	this.btn_ok.Location = new System.Drawing.Point(98, 110);
	    	this.btn_ok.Name = "btn_ok";
	    	this.btn_ok.Size = new System.Drawing.Size(75, 23);
	    	this.btn_ok.TabIndex = 13;
	    	this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
	    	// 
	    	// lb_message
	    	// 
	    	this.lb_message.AutoSize = true;
	    	this.lb_message.BackColor = System.Drawing.Color.Transparent;
	    	this.lb_message.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
	    	this.lb_message.Location = new System.Drawing.Point(71, 44);
	    	this.lb_message.Name = "lb_message";
	    	this.lb_message.Size = new System.Drawing.Size(57, 15);
	    	this.lb_message.TabIndex = 14;
	    	this.lb_message.Text = "Continue";
	    	// 
	    	// pb_icon
	    	// 
	    	this.pb_icon.BackColor = System.Drawing.Color.Transparent;
	    	this.pb_icon.Location = new System.Drawing.Point(23, 44);
	    	this.pb_icon.Name = "pb_icon";
	    	this.pb_icon.Size = new System.Drawing.Size(32, 32);
	    	this.pb_icon.TabIndex = 15;
	    	this.pb_icon.TabStop = false;
	    	// 
	    	// ConfirmDialog
	    	// 
	    	this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
	    	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	    	this.ClientSize = new System.Drawing.Size(382, 150);
	    	this.Controls.Add(this.pb_icon);
	    	this.Controls.Add(this.lb_message);
	    	this.Controls.Add(this.btn_ok);
	    	this.Controls.Add(this.btn_cancel);
	    	this.Name = "ConfirmDialog";
	    	this.ShowTitleIcon = false;
	    	this.Text = "ConfirmDialog";
	    	this.Controls.SetChildIndex(this.btn_cancel, 0);
	    	this.Controls.SetChildIndex(this.btn_ok, 0);
	    	this.Controls.SetChildIndex(this.lb_message, 0);
	    	this.Controls.SetChildIndex(this.pb_icon, 0);
	    	((System.ComponentModel.ISupportInitialize)(this.pb_icon)).EndInit();
	    	this.ResumeLayout(false);
	    	this.PerformLayout();
	    }
	}
}
