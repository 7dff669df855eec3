/*
 * Login dialog that checks the typed password against the connected device over the main form's
 * shared static serial port. A click reopens the port, queries the device through the CLSGetting
 * and CLSSetting helpers, and then acts on the login result. On success it relabels the main
 * form's login button, closes itself, and either opens the PIN form or enables the main form's
 * functions. On failure or an exception it closes the port, disables the main form's functions
 * where the code says so, and shows a localized message.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Threading;
using System.Globalization;
using System.Resources;
using System.Reflection;

namespace GPRS_Utility
{
	/// <summary>
	/// Summary description for frmLogin.
	/// </summary>
	public class frmLogin : System.Windows.Forms.Form
	{
		private frmMain MFrm;
		private System.Windows.Forms.Button btnLogin;
		private System.Windows.Forms.TextBox txtPwd;
		private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Set by getLogin. A value of 1 or 2 sends a successful login on to the PIN form.
        /// </summary>
        public  int iPINErrorCode;
		private string strDefaultPwd="<DEFAULT_PASSWORD>";

		
		public CLSSetting Setting=new CLSSetting();
		public CLSGetting Getting=new CLSGetting();

        public frmLogin(frmMain Mf)
		{
            // Set before InitializeComponent so that ApplyResources loads this form's text in the
            // main form's chosen language.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(Mf.strLanguage);
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			MFrm=Mf;
		}

		private void btnLogin_Click(object sender, System.EventArgs e)
		{
			string strM1;
			int    iR1;
            string strMsg;
            System.Resources.ResourceManager rm = new ResourceManager("GPRS_Utility.Properties.Resources", Assembly.GetExecutingAssembly());
            

			this.Cursor=System.Windows.Forms.Cursors.WaitCursor;
			try
			{
				// An empty password is rejected before the port is touched.
				if(txtPwd.Text=="" )
				{
					
					this.Cursor=System.Windows.Forms.Cursors.Default;
                    
                    strMsg = rm.GetString("strInputpwd", System.Threading.Thread.CurrentThread.CurrentUICulture);
                    MessageBox.Show(strMsg);
					return;
				}		
				// SerialPort.Open throws on a port that is already open, so each attempt closes it
				// first and then reopens it.
				if(frmMain.serialPort1.IsOpen)
				{
                    frmMain.serialPort1.Close();
                    MFrm.tsplblPortStatus.Text = "COM Port Closed";
                 
				}
				frmMain.serialPort1.Open();
                MFrm.tsplblPortStatus.Text = "COM Port Connected";
                
				// These two results are discarded; only getLogin's return value picks the branch
				// below.
				Getting.getMachineID(out strM1,out strMsg);
				Setting.set99Debug(0,out strMsg);
				iR1=Getting.getLogin(txtPwd.Text ,out iPINErrorCode,out strMsg);
				this.Cursor=System.Windows.Forms.Cursors.Default;
				// Results other than 1, -1 and -2 match no branch, leave the port open and show
				// nothing.
				if(iR1==1)
				{
					this.Cursor=System.Windows.Forms.Cursors.Default;
                    MFrm.tsp_btnLogin.Text = rm.GetString("strLabelLogout");
                    strMsg = rm.GetString("strLoggedon");
					MessageBox.Show(strMsg);
					MFrm.tsplblCmdStatus.Text=strMsg;
					Close();

                    // Lets the close be processed before the follow-up work below runs.
                    Application.DoEvents();

                    if (iPINErrorCode == 1 || iPINErrorCode == 2)
                    {
                        bool bR1;
                        int iRemainTimes, iRC;

                        bR1 = Getting.getSPIC(out iRemainTimes,out iRC,out strMsg);

                        // When the query fails, -1 is passed for both counts to the PIN form.
                        if (!bR1)
                        {
                            iRemainTimes = -1;
                            iRC = -1;
                        }

                        frmPINCode frmPINCode1 = new frmPINCode(MFrm, iPINErrorCode, iRemainTimes, iRC);

                        frmPINCode1.TopMost = true;
                        frmPINCode1.Show();
                    }
                    else
                    {
                        MFrm.EnableFun();
                    }

				}
				else if(iR1==-1)
				{
					this.Cursor=System.Windows.Forms.Cursors.Default;
                    MFrm.tsplblPortStatus.Text = "COM Port Closed";

                    strMsg = rm.GetString("strPwdIncorrect");
					MessageBox.Show(strMsg);
					MFrm.DisableFun();
					frmMain.serialPort1.Close();		
					return;
				} 
				else if(iR1==-2)
				{
					this.Cursor=System.Windows.Forms.Cursors.Default;
                    MFrm.tsplblPortStatus.Text = "COM Port Closed";

                    strMsg = rm.GetString("strNotConnectToDevice");
					MessageBox.Show(strMsg);
					MFrm.DisableFun();
					frmMain.serialPort1.Close();		
					return;
				}
				
				
			}
            catch (Exception exp1)
			{
				this.Cursor=System.Windows.Forms.Cursors.Default;
				// Any exception during the exchange leaves the port closed and shows the exception
				// text.
				frmMain.serialPort1.Close();	
                MFrm.tsplblPortStatus.Text = "COM Port Closed";
				MessageBox.Show(exp1.Message);
			}

				
		
		}

        #region Windows Forms Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}




		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLogin));
            this.btnLogin = new System.Windows.Forms.Button();
            this.txtPwd = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnLogin
            // 
            this.btnLogin.AccessibleDescription = null;
            this.btnLogin.AccessibleName = null;
            resources.ApplyResources(this.btnLogin, "btnLogin");
            this.btnLogin.BackgroundImage = null; 
            this.btnLogin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLogin.Name = "btnLogin"; 
            this.btnLogin.UseVisualStyleBackColor = true;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // txtPwd
            // 
            this.txtPwd.AccessibleDescription = null;
            this.txtPwd.AccessibleName = null;
            resources.ApplyResources(this.txtPwd, "txtPwd");
            this.txtPwd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPwd.BackgroundImage = null; 
            this.txtPwd.Name = "txtPwd"; 
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1"; 
            // 
            // frmLogin
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = null;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtPwd);
            this.Controls.Add(this.btnLogin);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = null; 
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLogin";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
