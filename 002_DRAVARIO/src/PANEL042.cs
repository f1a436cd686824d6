namespace DRAVARIO {
	/// <summary>
	/// PANEL042 の概要の説明です。（バンドルサポート）
	/// 画面・動作は PANEL012 と同じで、メッセージは名前（PANEL042）で読む
	/// </summary>
	public class PANEL042 : PANEL012 {
		public PANEL042() {
			this.Name = "PANEL042";
		}
	}
}
