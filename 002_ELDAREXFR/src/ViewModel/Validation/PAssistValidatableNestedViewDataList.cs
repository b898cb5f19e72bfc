/*
 * Bindable list of nested validatable view data that keeps a DataTreeNodeHolder in step with its
 * contents, so validation can reach each element through its index in the tree. Every mutating
 * BindingList override first lets the base change the list. It then re-registers child tree nodes
 * from the affected position onward. New rows requested through data binding are created by
 * ValidatableViewDataManager instead of by T's constructor.
 */
using System.ComponentModel;
using System.Security.Permissions;
using Terasoluna.Windows.ViewModel.Validation;
using Terasoluna.TreeModel;

namespace ELDAREX.FR.ViewModel.Validation {
    /// <summary>
    /// 検証を行うデータを3階層以上保持するリストを表現するクラスです。
    /// </summary>
    /// <typeparam name="T">
    ///  ValidatableNestedViewDataに対応するクラス
    /// </typeparam>
    public class PAssistValidatableNestedViewDataList <T> : BindingList<T>, IValidatableViewDataTreeNode
        where T : ValidatableNestedViewData {

        private DataTreeNodeHolder<IValidatableViewDataTreeNode> _treeNodeHolder;

        /// <summary>
        /// ツリーのノードを保持する<see cref="DataTreeNodeHolder{N}"/><br/>
        /// このクラスはこのクラスが持つリストデータも管理しています。
        /// </summary>
        public DataTreeNodeHolder<IValidatableViewDataTreeNode> TreeNodeHolder {
            get {
                return this._treeNodeHolder;
            }
        }

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public PAssistValidatableNestedViewDataList() {

            // The holder is given this list as its owner. It must exist before any item is added,
            // because every insert writes into it.
            this._treeNodeHolder = new DataTreeNodeHolder<IValidatableViewDataTreeNode>(this);

            // Without this handler, rows added through binding would bypass
            // ValidatableViewDataManager.
            this.AddingNew += new AddingNewEventHandler(NestedViewDataList_AddingNew);

            // Enables AddNew so bound grids can append rows; the AddingNew handler supplies the
            // instance.
            this.AllowNew = true;
        }

        #region イベントハンドラ
        /// <summary>
        /// 行が新規作成されたときのイベントハンドラです。
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">イベントパラメータ</param>
        private void NestedViewDataList_AddingNew(object sender, System.ComponentModel.AddingNewEventArgs e) {
            // BindingList uses NewObject instead of constructing T itself.
            e.NewObject = ValidatableViewDataManager.CreateViewData<T>();
        }
        #endregion イベントハンドラ

        #region BindingList<T>のメソッドオーバーライド
        /// <inheritdoc/>
        protected override void ClearItems() {
            base.ClearItems();
            // Clears the holder's nodes. The loop that follows then has no elements to register.
            this.ResetListElementIndexes();
        }

        /// <inheritdoc/>
        protected override void SetItem(int index, T item) {
            base.SetItem(index, item);
            // Only the replaced position changes, so only that index is re-registered.
            this.ResetListElement(index);
        }

        /// <inheritdoc/>
        protected override void InsertItem(int index, T item) {
            base.InsertItem(index, item);
            // Insertion shifts every later element by one, so positions from index to the end are
            // re-registered. For example, inserting at 1 into a list of 3 updates indexes 1, 2 and
            // 3.
            this.ResetListElementIndexes(index);
        }

        /// <inheritdoc/>
        protected override void RemoveItem(int index) {
            base.RemoveItem(index);
            // After a removal the holder is cleared and rebuilt from 0, so no node is left at the
            // old last index. For example, removing index 1 of 3 leaves nodes only at 0 and 1.
            this.ResetListElementIndexes();
        }
        #endregion BindingList<T>のメソッドオーバーライド

        #region リストの要素の位置更新メソッド
        /// <summary>
        /// リスト全要素の位置を更新します。
        /// </summary>
        private void ResetListElementIndexes() {
            // Clearing first matters for removals and clears, where the list has become shorter
            // than the registered nodes.
            this._treeNodeHolder.ClearNodes();
            this.ResetListElementIndexes(0);
        }

        /// <summary>
        /// 指定された位置以降のリスト要素の位置を更新します。
        /// </summary>
        /// <param name="startIndex">更新を開始する位置</param>
        private void ResetListElementIndexes(int startIndex) {
            for (int i = startIndex; i < this.Count; i++) {
                this.ResetListElement(i);
            }
        }

        /// <summary>
        /// 指定された位置のリスト要素の位置を更新します。
        /// </summary>
        /// <param name="index">更新する位置</param>
        private void ResetListElement(int index) {
            T t = this[index];
            // Null elements are skipped, so no node is set at their index.
            if (t != null) {
                IValidatableViewDataTreeNode nestedViewData = t;
                DataTreeNodeHolder<IValidatableViewDataTreeNode> childTreeNode = nestedViewData.TreeNodeHolder;

                this._treeNodeHolder.SetListElementNode(index, childTreeNode);
            }
        }
        #endregion リストの要素の位置更新メソッド

    }
}
