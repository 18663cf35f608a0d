/*
 * Implements the screen behind a Windows Forms form: the constructor builds the controls and then
 * a BASV0210Logic bound to this form, and the event handlers forward clicks, double-clicks, grid
 * events and a checkbox change to that logic object. Most handlers reach it through the typed
 * accessor getLogic<BASV0210Logic>(), while the grid search handler and the checkbox handler use
 * the logic field directly. Every handler with a body wraps its call in try/catch and hands any
 * exception to parseError, so a failing logic call is routed there instead of escaping the event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace torrelio
{
    /// <summary>
    ///支払通知書入力画面です。
    /// </summary>
    public partial class BASV0210 : RegistStdForm
    {
        /// <summary>
        /// 画面とロジックを作成します。
        /// </summary>
        public BASV0210()
        {
            // The controls are created first, and only then is the logic built with a reference to
            // this form, so the form's controls exist by the time the logic is constructed and by
            // the time any handler below calls it.
            InitializeComponent();
            logic = new BASV0210Logic(this);
        }

        #region << Event >>

        /// <summary>
        /// 実行ボタン押下
        /// </summary>
        private void btnSMS_Click(object sender, EventArgs e)
        {
            try
            {
                // The clicked button's Tag carries a row number as text, for example a Tag of "3"
                // gives rno 3. A non-numeric Tag throws FormatException and a missing Tag throws
                // NullReferenceException; both are caught below.
                int rno = int.Parse(((Button)sender).Tag.ToString());

                // Because the number comes from the sender's Tag rather than from a fixed value,
                // this one handler can serve several buttons that differ only in their Tag.
                getLogic<BASV0210Logic>().insertSandRows(rno);

            }
            catch (Exception ex)
            {
                parseError(ex);
            }
        }
        /// <summary>
        /// グリッドでのアイテム移動処理
        /// </summary>
        private void grdList_h_ItemSearch(object sender, GridItemSearchEventArgs e)
        {
            try
            {
                // This goes through the logic field rather than getLogic, so searchGridItem has to
                // exist on that field's declared type. The four values from the event are passed
                // on unchanged.
                logic.searchGridItem(e.FieldId, e.ColId, e.SearchId, e.EventId);
            }
            catch (Exception ex)
            {
                parseError(ex);
            }
        }

        /// <summary>
        /// グリッドのチェック時のイベントを行います
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdList_h_ItemCheck(object sender, GridItemCheckEventArgs e)
        {
            try
            {
                // The whole event argument is passed on, so the logic has the full check event to
                // work from rather than only a row or column.
                getLogic<BASV0210Logic>().doListItemCheckHosoku(e);
            }
            catch (Exception ex)
            {
                parseError(ex);
            }
        }
        #endregion

        #region << Button Event >>
        /// <summary>
        /// 取引先ボタンを押下した場合に呼ばれます。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTokLink_Click(object sender, EventArgs e)
        {
            try
            {
                // The form does no navigation work of its own; moving to the other screen is left
                // to the logic, and this handler only routes failures to parseError.
                getLogic<BASV0210Logic>().moveBASV1020();
            }
            catch (Exception ex)
            {
                parseError(ex);
            }
        }
        /// <summary>
        /// 明細編集ボタン押下時実行
        /// </summary>
        private void btnViewSummary_Click(object sender, EventArgs e)
        {
            try
            {
                getLogic<BASV0210Logic>().viewSummaryForm();
            }
            catch (Exception ex)
            {
                parseError(ex);
            }
        }
        private void ctxMarkOn_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                parseError(ex);
            }
        }
        private void ctxMarkOff_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                parseError(ex);
            }
        }



        /// <summary>
        /// コントロールをダブルクリックすると色が変わります。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void syori_ymd_label_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // The sender is cast to Control so the same toggleMark call can serve every label
                // wired to it; syori_ymd, tok_cd, nonyu_no, biko1 and biko2 all share this path. A
                // sender that is not a Control throws InvalidCastException, which is caught below.
                getLogic<BASV0210Logic>().toggleMark((Control)sender);
            }
            catch (Exception ex)
            {
                parseError(ex);
            }
        }
        /// <summary>
        /// コントロールをダブルクリックすると色が変わります。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tok_cd_label_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                getLogic<BASV0210Logic>().toggleMark((Control)sender);
            }
            catch (Exception ex)
            {
                parseError(ex);
            }
        }
        /// <summary>
        /// コントロールをダブルクリックすると色が変わります。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nonyu_no_label_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                getLogic<BASV0210Logic>().toggleMark((Control)sender);
            }
            catch (Exception ex)
            {
                parseError(ex);
            }
        }
        /// <summary>
        /// コントロールをダブルクリックすると色が変わります。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void biko1_label_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                getLogic<BASV0210Logic>().toggleMark((Control)sender);
            }
            catch (Exception ex)
            {
                parseError(ex);
            }
        }
        #endregion


        /// <summary>
        /// 取引先添付ファイルボタンを押下した場合に呼ばれます。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTokAtch_Click(object sender, EventArgs e)
        {
            try
            {
                // The attachment view takes no arguments from the form, so which record's
                // attachments are shown depends on the logic's own state.
                getLogic<BASV0210Logic>().viewTokAtch();
            }
            catch (Exception ex)
            {
                parseError(ex);
            }
        }

        /// <summary>
        /// チェックボックス変更時
        /// </summary>
        private void chk_mng1_flg_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // This handler also runs when the value is set from code, so loading data into the
                // box raises the change flag too.
                // The yellow comes from the shared system colour table, and unchecking restores
                // the default control colour, so the box shows its state even after a reload.
                chk_mng1_flg.BackColor = chk_mng1_flg.Checked ? GlobalInf.getSystemColor("yellow") : SystemColors.Control;

                //キー以外の項目が変更された場合
                logic.setChangeFlg(true);
            }
            catch (Exception ex)
            {
                // The colour is set before setChangeFlg, so if the colour lookup throws, the
                // change flag is not set for that change and the exception comes here instead.
                parseError(ex);
            }
        }

        /// <summary>
        /// コントロールをダブルクリックすると色が変わります。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void biko2_label_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Same shared toggle as the other label double-click handlers, so a change to
                // toggleMark affects every one of these labels at once.
                getLogic<BASV0210Logic>().toggleMark((Control)sender);
            }
            catch (Exception ex)
            {
                parseError(ex);
            }
        }

        /// <summary>
        /// 製品納入計画画面に遷移します
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSF02_Click(object sender, EventArgs e)
        {
            try
            {
                // No current row or key is passed; the logic decides what to open from the form
                // state it already holds.
                getLogic<BASV0210Logic>().editSeikyuPlan();
            }
            catch (Exception ex)
            {
                parseError(ex);
            }
        }

        /// <summary>
        /// 材料按分明細を開きます
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSF11_Click(object sender, EventArgs e)
        {
            try
            {
                getLogic<BASV0210Logic>().editTanAnbun();
            }
            catch (Exception ex)
            {
                parseError(ex);
            }
        }

        /// <summary>
        /// 工程追加ボタンを押しました。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnKouteiIns_Click(object sender, EventArgs e)
        {
            try
            {
                // Inserting and deleting process rows are separate logic calls with no arguments,
                // so the position of the new or removed row is decided inside the logic.
                getLogic<BASV0210Logic>().doKouteiInsertRow();
            }
            catch (Exception ex)
            {
                parseError(ex);
            }
        }

        /// <summary>
        /// 工程削除ボタンを押しました。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnKouteiDel_Click(object sender, EventArgs e)
        {
            try
            {
                getLogic<BASV0210Logic>().doKouteiDeleteRow();
            }
            catch (Exception ex)
            {
                parseError(ex);
            }
        }

        /// <summary>
        /// リスト工程部で行が変更された時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdList_koutei_SelectRow(object sender, SelectRowEventArgs e)
        {
            try
            {
                // The event argument is not used, so editKouteiInfo gets no row index and has to
                // take the selected process row from the grid itself each time the selection
                // moves.
                getLogic<BASV0210Logic>().editKouteiInfo();
            }
            catch (Exception ex)
            {
                parseError(ex);
            }
        }

        /// <summary>
        /// マイナス伝を作成する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMinusDen_Click(object sender, EventArgs e)
        {
            try
            {
                // Creating the minus slip is left entirely to the logic; the form passes nothing
                // and only catches the error if it fails.
                getLogic<BASV0210Logic>().doMinusDen();
            }
            catch (Exception ex)
            {
                parseError(ex);
            }
        }
    }
}
