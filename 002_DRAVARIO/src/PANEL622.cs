namespace DRAVARIO {
	/// <summary>
	/// メッセージとサポートページリンクのパネル（契約）。画面・動作は PANEL621 と同じで、
	/// メッセージは名前（PANEL622）で読む
	/// </summary>
	public class PANEL622 : PANEL621 {
		public PANEL622() {
			this.Name = "PANEL622";
		}
	}
}
