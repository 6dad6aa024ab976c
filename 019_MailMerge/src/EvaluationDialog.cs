/// <summary>
/// Shows a modal dialog that reports how far a trial tracked by an evaluation monitor has run, and
/// returns the EvaluationResult that a click handler stores. A monitor comes from a constructor,
/// the Monitor property or ShowFor. OnLoad then fills the resource texts with the product name and
/// day counts, sets the label colour and the buy button's state, and may start a timer that enables
/// the buy button later. Each click handler stores a result in the action field and closes the
/// form, and ShowDialogResult returns that field once the modal loop ends.
/// </summary>
internal class EvaluationDialog : System.Windows.Forms.Form
{
	private Infralution.Licensing.ASP.EvaluationMonitor _evaluation;
	private EvaluationResult action;
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.Button buyButton;
	private System.Windows.Forms.Button evaluateButton;
	private System.Windows.Forms.Label explanationLabel;
	private System.Windows.Forms.Label messageLabel;
	private System.Windows.Forms.Timer timer;
	private System.Windows.Forms.LinkLabel livEDCustomServiceLinkLabel;
	private string productName = System.Windows.Forms.Application.ProductName;
	/// <summary>
	/// Days after which the explanation turns red and the buy button starts disabled; exposed as
	/// WarningDays.
	/// </summary>
	private int reminderDays = 30;
	/// <summary>
	/// Days after which the expired message replaces the explanation; exposed as ExpiryDays, and
	/// OnLoad raises it to reminderDays when it is lower.
	/// </summary>
	private int widgetDays = 60;
	/// <summary>
	/// Wait added for each day past reminderDays before the buy button is enabled.
	/// </summary>
	private System.TimeSpan launchDelay = new System.TimeSpan(0, 0, 0, 0, 500);
	public EvaluationDialog()
	{
		InitializeComponent();
	}
	public EvaluationDialog(Infralution.Licensing.ASP.EvaluationMonitor evaluation)
	{
		InitializeComponent();
		_evaluation = evaluation;
	}
	public EvaluationDialog(Infralution.Licensing.ASP.EvaluationMonitor evaluation, string productName)
	{
		InitializeComponent();
		this.productName = productName;
		_evaluation = evaluation;
	}
	public Infralution.Licensing.ASP.EvaluationMonitor Monitor
	{
		get
		{
			return _evaluation;
		}
		set
		{
			_evaluation = value;
		}
	}
	public new string ProductName
	{
		get
		{
			return productName;
		}
		set
		{
			productName = value;
		}
	}
	public int WarningDays
	{
		get
		{
			return reminderDays;
		}
		set
		{
			reminderDays = value;
		}
	}
	public int ExpiryDays
	{
		get
		{
			return widgetDays;
		}
		set
		{
			widgetDays = value;
		}
	}
	public System.TimeSpan ReminderInterval
	{
		get
		{
			return launchDelay;
		}
		set
		{
			launchDelay = value;
		}
	}
	public string InfoText
	{
		get
		{
			return messageLabel.Text;
		}
		set
		{
			messageLabel.Text = value;
		}
	}
	public EvaluationResult Result
	{
		get
		{
			return action;
		}
		set
		{
			action = value;
		}
	}
	public EvaluationResult ShowDialogResult()
	{
		ShowDialog();
		// If the form is closed without a click handler running, this returns whatever action
		// already held.
		return action;
	}
	public EvaluationResult ShowFor(Infralution.Licensing.ASP.EvaluationMonitor evaluation)
	{
		if (evaluation == null) throw new System.ArgumentNullException("evaluation");
		_evaluation = evaluation;
		return ShowDialogResult();
	}
	public EvaluationResult ShowFor(Infralution.Licensing.ASP.EvaluationMonitor evaluation, string productName)
	{
		if (evaluation == null) throw new System.ArgumentNullException("evaluation");
		_evaluation = evaluation;
		this.productName = productName;
		return ShowDialogResult();
	}
	protected virtual void AdjustHeightToText()
	{
		// autofit the message label to its text
		float maxWidth = messageLabel.Width;
		// The text is wrapped at the label's width with an effectively unbounded height. If it
		// needs more than the label's height plus 4 pixels, the form grows by the difference and
		// never shrinks. Example: a 40 px label whose text measures 70.6 px gives 70 - 40 + 4 = 34
		// px of growth.
		float maxHeight = 5000f; // some large number
		System.Drawing.SizeF size = new System.Drawing.SizeF(maxWidth, maxHeight);
		using (System.Drawing.Graphics formGraphics = System.Drawing.Graphics.FromHwnd(messageLabel.Handle))
		{
			System.Drawing.SizeF textSize = formGraphics.MeasureString(messageLabel.Text, messageLabel.Font, size);
			int growthRequired = (int)textSize.Height - messageLabel.Height + 4;
			if (growthRequired > 0)
			{
				// resize the form to fit the message text
				this.Height = this.Height + growthRequired;
			}
		}
	}
	protected override void OnLoad(System.EventArgs e)
	{
		base.OnLoad(e);
		// update controls to reflect evaluation state
		if (_evaluation != null)
		{
			// The title and message texts act as format strings with {0} as the product name, so a
			// second load finds the placeholder already replaced.
			this.Text = string.Format(this.Text, productName);
			messageLabel.Text = string.Format(messageLabel.Text, productName);
			// When usage is counted once per day, the usage count stands in for days used.
			int daysUsed = _evaluation.CountUsageOncePerDay ? _evaluation.UsageCount : _evaluation.DaysInUse;
			if (widgetDays < reminderDays)
			{
				widgetDays = reminderDays;
			}
			// {0} receives the days used and {1} receives reminderDays.
			explanationLabel.Text = string.Format(explanationLabel.Text, daysUsed, reminderDays);
			if (daysUsed > reminderDays || _evaluation.Invalid)
			{
				explanationLabel.ForeColor = System.Drawing.Color.Red;
			}
			if (_evaluation.Invalid)
			{
				// evaluation has been tampered with
				this.explanationLabel.Text = Infralution.Licensing.ASP.LicenseResources.EvaluationInvalidMsg;
				this.buyButton.Enabled = false;
			}
			else
			{
				// With the defaults 30 and 60, day 20 leaves the buy button enabled and the text
				// green. Day 45 disables the button and starts a 500 ms × 15 = 7500 ms timer. Day
				// 61 shows the expired message and leaves the button disabled with no timer.
				if (daysUsed > widgetDays)
				{
					// evaluation has expired
					this.explanationLabel.Text = Infralution.Licensing.ASP.LicenseResources.EvaluationExpiredMsg;
				}
				this.buyButton.Enabled = daysUsed <= reminderDays;
				if (daysUsed > reminderDays && daysUsed <= widgetDays)
				{
					// start countdown before the buy button is enabled
					timer.Interval = (int)(launchDelay.TotalMilliseconds * (daysUsed - reminderDays));
					timer.Enabled = true;
				}
			}
		}

		if (AutoSize)
		{
			// autofit the message label to its text
			AdjustHeightToText();
		}
	}
	protected virtual void OnRegisterClick(object sender, System.EventArgs e)
	{
		action = EvaluationResult.Buy;
		Close();
	}
	protected virtual void OnEvaluateClick(object sender, System.EventArgs e)
	{
		action = EvaluationResult.Evaluate;
		Close();
	}
	protected virtual void OnCancelClick(object sender, System.EventArgs e)
	{
		action = EvaluationResult.Cancel;
		Close();
	}
	protected virtual void OnTimerTick(object sender, System.EventArgs e)
	{
		// enable the buy button and stop the timer
		buyButton.Enabled = true;
		// Stopping the timer on its first tick makes the delay one-shot.
		timer.Enabled = false;
	}
	private void OnLinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
	{
		System.Diagnostics.Process.Start("http://www.infralution.com/email.html");
	}
	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			// components owns the timer, so disposing it also stops and releases the timer.
			if (components != null)
			{
				components.Dispose();
			}
		}
		base.Dispose(disposing);
	}
	/// <summary>
	/// Buttons, labels and the form take their layout and texts from resources. The Click of
	/// buyButton runs OnEvaluateClick, and the Click of evaluateButton runs OnCancelClick.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EvaluationDialog));
		this.buyButton = new System.Windows.Forms.Button();
		this.evaluateButton = new System.Windows.Forms.Button();
		this.explanationLabel = new System.Windows.Forms.Label();
		this.messageLabel = new System.Windows.Forms.Label();
		this.timer = new System.Windows.Forms.Timer(this.components);
		this.livEDCustomServiceLinkLabel = new System.Windows.Forms.LinkLabel();
		this.SuspendLayout();
		// 
		// buyButton
		// 
		resources.ApplyResources(this.buyButton, "buyButton");
		this.buyButton.DialogResult = System.Windows.Forms.DialogResult.OK;
		this.buyButton.Name = "buyButton";
		this.buyButton.UseVisualStyleBackColor = true;
		this.buyButton.Click += new System.EventHandler(OnEvaluateClick);
		// 
		// evaluateButton
		// 
		resources.ApplyResources(this.evaluateButton, "evaluateButton");
		this.evaluateButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.evaluateButton.Name = "evaluateButton";
		this.evaluateButton.UseVisualStyleBackColor = true;
		this.evaluateButton.Click += new System.EventHandler(OnCancelClick);
		// 
		// explanationLabel
		// 
		resources.ApplyResources(this.explanationLabel, "explanationLabel");
		this.explanationLabel.ForeColor = System.Drawing.Color.Green;
		this.explanationLabel.Name = "explanationLabel";
		// 
		// messageLabel
		// 
		resources.ApplyResources(this.messageLabel, "messageLabel");
		this.messageLabel.Name = "messageLabel";
		// 
		// timer
		// 
		this.timer.Interval = 1000;
		this.timer.Tick += new System.EventHandler(OnTimerTick);
		// 
		// livEDCustomServiceLinkLabel
		// 
		resources.ApplyResources(this.livEDCustomServiceLinkLabel, "livEDCustomServiceLinkLabel");
		this.livEDCustomServiceLinkLabel.Name = "livEDCustomServiceLinkLabel";
		this.livEDCustomServiceLinkLabel.TabStop = true;
		this.livEDCustomServiceLinkLabel.UseCompatibleTextRendering = true;
		this.livEDCustomServiceLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(OnLinkClicked);
		// 
		// EvaluationDialog
		// 
		this.AcceptButton = this.buyButton;
		resources.ApplyResources(this, "$this");
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.CancelButton = this.evaluateButton;
		this.Controls.Add(this.livEDCustomServiceLinkLabel);
		this.Controls.Add(this.messageLabel);
		this.Controls.Add(this.explanationLabel);
		this.Controls.Add(this.evaluateButton);
		this.Controls.Add(this.buyButton);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "LicenseAlert";
		this.ResumeLayout(false);
		this.PerformLayout();

	}
}
