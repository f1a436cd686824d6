/*
 * Shows a tray notification balloon and never shows its own window. On Load, the balloon title and
 * one message line are read from the XML file at NECPRMS_FilePath, and the balloon is shown from
 * notifyIcon1. On Shown, the 1x1 minimized form is hidden. Clicking the icon or the balloon writes
 * the Wizard mode to the APP_INFO_FilePath XML and closes the form. Every failure, whether a
 * sentinel from a read, false from the write, or an exception, goes through Error_Proc and then
 * closes the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GARRIMEX.Class.CommonStructure;
using DRAVARIO.Class.CommonFunction;
using DRAVARIO.Class.CommonEnum;

namespace DRAVARIO.Dialogs
{
	/// <summary>
	/// BalloonDialog の概要の説明です。
	/// 通知領域のアイコンからバルーンでお知らせを表示する。自身のウィンドウは表示しない。
	/// </summary>
	public class BalloonDialog : System.Windows.Forms.Form
	{
		/// <summary>
		/// Tray icon for the balloon; both its Click and BalloonTipClicked events go to the same
		/// handler.
		/// </summary>
		private System.Windows.Forms.NotifyIcon notifyIcon1;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;
		// アプリ情報構造体
		private AppFileInfo _appFileInfo = new AppFileInfo();

		/// <summary>
		/// Replaces the default AppFileInfo created by the field initializer; Load and the click
		/// handler read both file paths from this instance.
		/// </summary>
		public BalloonDialog(AppFileInfo appfileInfo)
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
			//アプリ情報を記録
			_appFileInfo = appfileInfo;
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components owns notifyIcon1, because the icon was constructed with
				// this.components, so disposing the container also disposes the tray icon.
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナ生成コード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// このメソッドの内容をコード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BalloonDialog));
			this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
			// 
			// notifyIcon1
			// 
			this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
			this.notifyIcon1.BalloonTipClicked += new System.EventHandler(this.notifyIcon1_Click);
			this.notifyIcon1.Click += new System.EventHandler(this.notifyIcon1_Click);
			// 
			// BalloonDialog
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(1, 1);
			this.ControlBox = false;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "BalloonDialog";
			this.ShowInTaskbar = false;
			this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
			this.Load += new System.EventHandler(this.BalloonDialog_Load);
			this.Shown += new System.EventHandler(this.BalloonDialog_Shown);
		}
		#endregion
		//**********************************************************************************
		/// <summary>
		/// ダイアログロード処理
		/// </summary>
		//**********************************************************************************
		private void BalloonDialog_Load(object sender, System.EventArgs e)
		{
			// Read_XML reports failure by returning the string "XML_Read_Error" rather than
			// throwing, so each result is compared with it.
			try
			{
				// バルーンの表題とメッセージを取得
				string stTitle = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Message/MESBLN/TITLE");
				// 読み込み失敗
				if(stTitle == "XML_Read_Error")
				{
					// The return skips the message read, so one failure produces only one
					// Error_Proc call.
					CommonFunctionS.Error_Proc();
					this.Close();
					return;
				}
				// L0 is the only message line read; the balloon shows just this one line under the
				// title.
				string stMsg = CommonFunctionS.Read_XML(_appFileInfo.NECPRMS_FilePath, "/PP/Message/MESBLN/L0");
				// 読み込み失敗
				if(stMsg == "XML_Read_Error")
				{
					CommonFunctionS.Error_Proc();
					this.Close();
					return;
				}
				//通知アイコンを表示してバルーンを出す
				notifyIcon1.Text = stTitle;
				// The icon is made visible before ShowBalloonTip is called, and the title doubles
				// as its hover text.
				notifyIcon1.Visible = true;
				// 30000 is the timeout in milliseconds.
				notifyIcon1.ShowBalloonTip(30000, stTitle, stMsg, ToolTipIcon.Info);
			}
			catch
			{
				// Exceptions from either read or from the tray calls land here.
				CommonFunctionS.Error_Proc();
				this.Close();
			}
		}
		//**********************************************************************************
		/// <summary>
		/// 表示時処理：自身のウィンドウは表示しない（ロード中に隠しても、その後に表示されるため）
		/// </summary>
		//**********************************************************************************
		private void BalloonDialog_Shown(object sender, System.EventArgs e)
		{
			try
			{
				// Load has already finished when Shown fires, so hiding here stays in effect.
				this.Visible = false;
			}
			catch
			{
				CommonFunctionS.Error_Proc();
				this.Close();
			}
		}
		//**********************************************************************************
		/// <summary>
		/// バルーン・アイコンクリック時イベント
		/// </summary>
		//**********************************************************************************
		private void notifyIcon1_Click(object sender, System.EventArgs e)
		{
			try
			{
				// ウィザード表示状態を記録して終了
				if(!CommonFunctionS.Write_XML(_appFileInfo.APP_INFO_FilePath, "/apinfo/form", NextMode.Wizard.ToString()))
				{
					// Write_XML returns false on failure; the form still closes, and the mode is
					// not recorded.
					CommonFunctionS.Error_Proc();
					this.Close();
					return;
				}
				// 通知アイコンを非表示にしてダイアログを閉じる
				notifyIcon1.Visible = false;
				// The icon is hidden before Close so it leaves the tray at once.
				this.Close();
			}
			catch
			{
				CommonFunctionS.Error_Proc();
				this.Close();
			}
		}
	}
}
