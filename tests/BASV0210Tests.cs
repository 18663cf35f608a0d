using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace torrelio
{
    /// <summary>支払通知書入力の操作を画面から確かめる</summary>
    public class BASV0210Tests
    {
        private readonly BASV0210 f = new BASV0210();
        private readonly Color yellow = GlobalInf.getSystemColor("yellow");
        private string title;

        public BASV0210Tests()
        {
            f.Show();
        }

        // open 中に開いた画面を閉じ、その表を返す（題名は title）。
        private DataTable modal(Action open, Action<DataTable> edit = null)
        {
            DataTable data = null;
            title = null;
            Timer t = new Timer { Interval = 50, Enabled = true };
            t.Tick += (s, e) =>
            {
                Form m = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal);
                if (m != null)
                {
                    t.Dispose();
                    title = m.Text;
                    data = (m.Controls[0] as DataGridView)?.DataSource as DataTable;
                    edit?.Invoke(data);
                    m.Close();
                }
            };
            open();
            Assert.NotNull(title);
            return data;
        }

        private DataGridViewCellCollection row(int i)
        {
            return f.grdList_h.Rows[i].Cells;
        }

        private void editCode(string code)
        {
            f.grdList_h.CurrentCell = row(0)["hin_cd"];
            f.grdList_h.BeginEdit(true);
            f.grdList_h.EditingControl.Text = code;
            f.grdList_h.EndEdit();
        }

        [Fact]
        public void detailRows_insertCheckSummaryMinus()
        {
            f.btnSMS.PerformClick();
            row(0)["suryo"].Value = 5m;
            f.btnSMS.PerformClick();
            row(1)["chk"].Value = true;
            Assert.Equal(yellow, f.grdList_h.Rows[1].DefaultCellStyle.BackColor);
            row(1)["chk"].Value = false;
            Assert.Equal(Color.Empty, f.grdList_h.Rows[1].DefaultCellStyle.BackColor);
            modal(f.btnViewSummary.PerformClick, t => t.Rows[0]["hin_nm"] = "手入力");
            Assert.Equal("手入力", row(0)["hin_nm"].Value);
            f.btnMinusDen.PerformClick();
            Assert.Equal(-5m, row(1)["suryo"].Value);
            f.btnSMS.Tag = "a";
            modal(f.btnSMS.PerformClick);
            Assert.Equal(2, f.grdList_h.RowCount);
        }

        [Fact]
        public void itemSearch_fillsFromHin_notOnUnknownCode()
        {
            f.btnSMS.PerformClick();
            modal(() => editCode("H999"));
            Assert.Equal(DBNull.Value, row(0)["hin_nm"].Value);
            editCode("H002");
            Assert.Equal("ナット M8", row(0)["hin_nm"].Value);
            Assert.Equal(8m, row(0)["tanka"].Value);
        }

        [Fact]
        public void customer_btnTokLink_btnTokAtch()
        {
            f.tok_cd.Text = "T001";
            DataTable t = modal(f.btnTokAtch.PerformClick);
            Assert.Equal(new[] { "keiyaku.txt:10", "mitsumori.txt:10" }, t.Rows.Cast<DataRow>().Select(r => r["name"] + ":" + r["size"]).OrderBy(s => s));
            f.tok_cd.Text = "T002";
            Assert.Equal("北斗工業", modal(f.btnTokLink.PerformClick).Rows[0]["tok_nm"]);
            Assert.Equal("BASV1020", title);
            f.tok_cd.Text = "T009";
            Assert.Empty(modal(f.btnTokAtch.PerformClick).Rows);
        }

        [Fact]
        public void start_marks_chkMng1_closingAsks()
        {
            Assert.Equal(24, f.Controls.Count);
            MethodInfo doubleClick = typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (Label l in new[] { f.syori_ymd_label, f.tok_cd_label, f.nonyu_no_label, f.biko1_label, f.biko2_label })
            {
                doubleClick.Invoke(l, new object[] { EventArgs.Empty });
                Assert.Equal(yellow, l.BackColor);
                doubleClick.Invoke(l, new object[] { EventArgs.Empty });
                Assert.NotEqual(yellow, l.BackColor);
            }
            f.chk_mng1_flg.Checked = true;
            Assert.Equal(yellow, f.chk_mng1_flg.BackColor);
            modal(f.Close);
            Assert.False(f.IsDisposed);
        }

        [Fact]
        public void btnSF02_btnSF11_keepRows()
        {
            modal(f.btnSF02.PerformClick, t => t.Rows.Add("20261220", "H001", 10m));
            modal(f.btnSF11.PerformClick, t => t.Rows.Add("H002", "Z01", 2m));
            Assert.Equal("H001", modal(f.btnSF02.PerformClick).Rows[0]["hin_cd"]);
            Assert.Equal("Z01", modal(f.btnSF11.PerformClick).Rows[0]["zai_cd"]);
        }

        [Fact]
        public void koutei_insertSelectDelete()
        {
            modal(f.btnKouteiDel.PerformClick);
            f.btnKouteiIns.PerformClick();
            f.btnKouteiIns.PerformClick();
            f.grdList_koutei.Rows[1].Cells["koutei_cd"].Value = "K2";
            f.grdList_koutei.CurrentCell = f.grdList_koutei[0, 1];
            Assert.Equal("K2", f.koutei_cd.Text);
            f.grdList_koutei.CurrentCell = f.grdList_koutei[0, 0];
            f.btnKouteiDel.PerformClick();
            Assert.Equal("K2", f.koutei_cd.Text);
        }
    }
}
