namespace DRAVARIO
{
//*******************************************************************
//機　能： お客様番号入力画面パネル（契約）
//備　考： 画面・動作は PANEL051 と同じ。ラベル配列は label の名前で扱い、
//         メッセージは名前（PANEL611）で読む
//*******************************************************************
	public class PANEL611 : PANEL051
	{
		//パブリック変数
		public System.Windows.Forms.Label[] label;

		public PANEL611()
		{
			this.label = this.lblMsg;
			this.Name = "PANEL611";
		}
	}
}
