using System.Drawing;
using System.Windows.Forms;

namespace torrelio
{
    partial class BASV0210
    {
        private void InitializeComponent()
        {
            ctxMarkOn = new ToolStripMenuItem { Text = "マーク" };
            ctxMarkOff = new ToolStripMenuItem { Text = "マーク解除" };
            ctxMark = new ContextMenuStrip { Items = { ctxMarkOn, ctxMarkOff } };
            syori_ymd_label = new Label { Top = 15, Text = "処理日", ContextMenuStrip = ctxMark };
            syori_ymd = new TextBox { Left = 112, Top = 12 };
            tok_cd_label = new Label { Left = 220, Top = 15, Text = "取引先", ContextMenuStrip = ctxMark };
            tok_cd = new TextBox { Left = 320, Top = 12 };
            nonyu_no_label = new Label { Top = 45, Text = "納入番号", ContextMenuStrip = ctxMark };
            nonyu_no = new TextBox { Left = 112, Top = 42 };
            biko1_label = new Label { Top = 75, Text = "備考1", ContextMenuStrip = ctxMark };
            biko1 = new TextBox { Left = 112, Top = 72 };
            biko2_label = new Label { Left = 220, Top = 75, Text = "備考2", ContextMenuStrip = ctxMark };
            biko2 = new TextBox { Left = 320, Top = 72 };
            chk_mng1_flg = new CheckBox { Left = 220, Top = 42, Text = "管理1" };
            grdList_h = new StdGrid { Top = 102, Size = new Size(700, 200), AllowUserToAddRows = false };
            grdList_koutei = new StdGrid { Top = 340, Width = 250, AllowUserToAddRows = false };
            koutei_cd = new TextBox { Left = 270, Top = 340 };
            koutei_nm = new TextBox { Left = 270, Top = 370 };
            btnSMS = new Button { Left = 430, Top = 42, Height = 25, Text = "実行", Tag = "0" };
            btnTokLink = new Button { Left = 430, Top = 12, Height = 25, Text = "取引先" };
            btnTokAtch = new Button { Left = 520, Top = 12, Height = 25, Text = "取引先添付" };
            btnMinusDen = new Button { Left = 520, Top = 42, Height = 25, Text = "マイナス伝" };
            btnViewSummary = new Button { Top = 310, Height = 25, Text = "明細編集" };
            btnSF02 = new Button { Left = 112, Top = 310, Height = 25, Text = "製品納入計画" };
            btnSF11 = new Button { Left = 212, Top = 310, Height = 25, Text = "材料按分" };
            btnKouteiIns = new Button { Left = 270, Top = 400, Height = 25, Text = "工程追加" };
            btnKouteiDel = new Button { Left = 360, Top = 400, Height = 25, Text = "工程削除" };
            ctxMarkOn.Click += ctxMarkOn_Click;
            ctxMarkOff.Click += ctxMarkOff_Click;
            syori_ymd_label.DoubleClick += syori_ymd_label_DoubleClick;
            tok_cd_label.DoubleClick += tok_cd_label_DoubleClick;
            nonyu_no_label.DoubleClick += nonyu_no_label_DoubleClick;
            biko1_label.DoubleClick += biko1_label_DoubleClick;
            biko2_label.DoubleClick += biko2_label_DoubleClick;
            chk_mng1_flg.CheckedChanged += chk_mng1_flg_CheckedChanged;
            grdList_h.ItemSearch += grdList_h_ItemSearch;
            grdList_h.ItemCheck += grdList_h_ItemCheck;
            grdList_koutei.SelectRow += grdList_koutei_SelectRow;
            btnSMS.Click += btnSMS_Click;
            btnTokLink.Click += btnTokLink_Click;
            btnTokAtch.Click += btnTokAtch_Click;
            btnMinusDen.Click += btnMinusDen_Click;
            btnViewSummary.Click += btnViewSummary_Click;
            btnSF02.Click += btnSF02_Click;
            btnSF11.Click += btnSF11_Click;
            btnKouteiIns.Click += btnKouteiIns_Click;
            btnKouteiDel.Click += btnKouteiDel_Click;
            ClientSize = new Size(730, 500);
            Controls.AddRange(new Control[] { syori_ymd_label, syori_ymd, tok_cd_label, tok_cd, nonyu_no_label, nonyu_no, biko1_label, biko1, biko2_label, biko2, chk_mng1_flg, grdList_h, grdList_koutei, koutei_cd, koutei_nm, btnSMS, btnTokLink, btnTokAtch, btnMinusDen, btnViewSummary, btnSF02, btnSF11, btnKouteiIns, btnKouteiDel });
            Text = "支払通知書入力";
        }

        internal Label syori_ymd_label, tok_cd_label, nonyu_no_label, biko1_label, biko2_label;
        internal TextBox syori_ymd, tok_cd, nonyu_no, biko1, biko2, koutei_cd, koutei_nm;
        internal CheckBox chk_mng1_flg;
        internal StdGrid grdList_h, grdList_koutei;
        internal Button btnSMS, btnTokLink, btnTokAtch, btnMinusDen, btnViewSummary, btnSF02, btnSF11, btnKouteiIns, btnKouteiDel;
        internal ContextMenuStrip ctxMark;
        internal ToolStripMenuItem ctxMarkOn, ctxMarkOff;
    }
}
