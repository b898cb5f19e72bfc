namespace V03.ELDAREX.FR.Z01.View
{
	partial class Z01_G510View
	{
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private System.Windows.Forms.Label HeaderRecordUmuLabel;
		private System.Windows.Forms.TextBox HeaderRecordUmutextBox;
		private System.Windows.Forms.TextBox formatNameTextBox;
		private System.Windows.Forms.Button KoushinButtun;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button HasseilSaimushaSettingbutton;
		private System.Windows.Forms.Label HasseilSaikenshaMisetteilabel;
		private System.Windows.Forms.Label HasseilSaimushaMisetteilabel;
		private System.Windows.Forms.GroupBox commonSettingsgroupBox;
		private System.Windows.Forms.FlowLayoutPanel mainFlowLayoutPanel;
		private System.Windows.Forms.FlowLayoutPanel commonflowLayoutPanel;
		private System.Windows.Forms.Panel seikyuShaBangouSanshouMotoPanel;
		private System.Windows.Forms.Label FormatNameLabel;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel KoushinButtonPanel;
		private System.Windows.Forms.Button CloseButton;
		private System.Windows.Forms.FlowLayoutPanel YomikomiCSVFormatSettingflowLayoutPanel;
		private System.Windows.Forms.Panel HasseilSaimushaPanel;
		private System.Windows.Forms.Panel HasseilSaikenshaPanel;
		private System.Windows.Forms.Button HasseilSaikenshaSettingbutton;
		private System.Windows.Forms.Panel CloseButtonPanel;
		private System.Windows.Forms.Panel JotoPanel;
		private System.Windows.Forms.Button JotoSettingbutton;
		private System.Windows.Forms.Label JotoMisetteilabel;
		private System.Windows.Forms.Panel HukusuJotoPanel;
		private System.Windows.Forms.Button HukusuJotoSettingbutton;
		private System.Windows.Forms.Label HukusuJotoMisetteilabel;
		private Terasoluna.Windows.Forms.Controls.FormForwarder formForwarder_Z01_G530;
		private System.Windows.Forms.BindingSource z01_G510ViewDataBindingSource;
		private Terasoluna.Windows.Forms.Controls.EventProcessWorker eventProcessWorker_Z01G510E07;
		private Terasoluna.Windows.Forms.Controls.FormForwarder formForwarder_Z01_G520;
	}
}
