namespace SyveTia.Localhost
{
    partial class ServerUserInterface
    {
        private System.Windows.Forms.LinkLabel mServerUriLinkLabel;
        private System.Windows.Forms.Panel panel1;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( ServerUserInterface ) );
			this.mServerUriLinkLabel = new System.Windows.Forms.LinkLabel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// mServerUriLinkLabel
			// 
			this.mServerUriLinkLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.mServerUriLinkLabel.Font = new System.Drawing.Font( "Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.mServerUriLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.mServerUriLinkLabel.LinkColor = System.Drawing.Color.SteelBlue;
			this.mServerUriLinkLabel.Location = new System.Drawing.Point( -50, 37 );
			this.mServerUriLinkLabel.Name = "mServerUriLinkLabel";
			this.mServerUriLinkLabel.Size = new System.Drawing.Size( 445, 18 );
			this.mServerUriLinkLabel.TabIndex = 0;
			this.mServerUriLinkLabel.TabStop = true;
			this.mServerUriLinkLabel.Text = "http://localhost:9292/";
			this.mServerUriLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.mServerUriLinkLabel.VisitedLinkColor = System.Drawing.Color.SteelBlue;
			// 
			// panel1
			// 
			this.panel1.Controls.Add( this.mServerUriLinkLabel );
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point( 0, 0 );
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size( 344, 93 );
			this.panel1.TabIndex = 1;
			// 
			// ServerUserInterface
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 344, 93 );
			this.Controls.Add( this.panel1 );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ( (System.Drawing.Icon)( resources.GetObject( "$this.Icon" ) ) );
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size( 350, 125 );
			this.MinimumSize = new System.Drawing.Size( 350, 125 );
			this.Name = "ServerUserInterface";
			this.Text = "SyveTia localhost";
			this.panel1.ResumeLayout( false );
			this.ResumeLayout( false );

        }

        #endregion
    }
}
