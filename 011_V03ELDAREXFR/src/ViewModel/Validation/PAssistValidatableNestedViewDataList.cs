/*
 * Provides a BindingList of nested view data objects that keeps its own tree node holder in step
 * with the list contents, so that each element's tree node is registered as a child at that
 * element's index. Each mutating override (clear, set, insert, remove) lets BindingList do the
 * change first and only then relinks nodes, because the relinking reads the items back by index.
 * Elements added through AddNew are built by ValidatableViewDataManager.CreateViewData<T>() from
 * the AddingNew handler. The holder is the link a tree walk over IValidatableViewDataTreeNode
 * follows to reach the list's elements.
 */
using System.ComponentModel;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Terasoluna.TreeModel;
using Terasoluna.Windows.ViewModel.Validation;

namespace V03.ELDAREX.FR.ViewModel.Validation
{
    /// <summary>
    /// ネストされたオブジェクト用の <see cref="BindingList{T}" /> クラスです。
    /// PackageAssist用
    /// </summary>
    /// <typeparam name="T">値要素の型</typeparam>
    public class PAssistValidatableNestedViewDataList<T> : BindingList<T>
        , IValidatableViewDataTreeNode
        where T : ValidatableNestedViewData
    {

       #region プロパティを宣言しています


        /// <summary>
        /// アイテムの場所を示すツリーノード
        /// </summary>
        private DataTreeNodeHolder<IValidatableViewDataTreeNode> _treeNodeHolder;

        /// <summary>
        /// アイテムの場所を示すツリーノードを取得します。nullは返しません。
        /// </summary>
        public DataTreeNodeHolder<IValidatableViewDataTreeNode> TreeNodeHolder
        {
            get { return _treeNodeHolder; }
        }

        #endregion
        #region コンストラクタを宣言しています
        /// <summary>
        /// <see cref="PAssistValidatableNestedViewDataList{T}" /> クラスの新しいインスタンスを初期化します。
        /// </summary>
        public PAssistValidatableNestedViewDataList()
        {
            // The holder is created with this list as its target before any item can be added,
            // which is why the property getter can promise a non-null value.
            this._treeNodeHolder = new DataTreeNodeHolder<IValidatableViewDataTreeNode>(this);

            // Without this subscription, AddNew would not build elements through
            // CreateViewData<T>.
            this.AddingNew += new AddingNewEventHandler(this.NestedViewDataList_AddingNew);

            // 項目追加を可能にします。
            this.AllowNew = true;
        }
        #endregion

        #region イベントハンドラを宣言しています
        /// <summary>
        /// AddingNewイベントを処理します。
        /// </summary>
        /// <param name="sender">イベントのソース。</param>
        /// <param name="e">イベントデータを格納している <see cref="AddingNewEventArgs" />。</param>
        private void NestedViewDataList_AddingNew(object sender, AddingNewEventArgs e)
        {
            // Supplying NewObject here makes BindingList add this instance instead of creating one
            // itself.
            e.NewObject = ValidatableViewDataManager.CreateViewData<T>();
        }
        #endregion

        /// <summary>
        /// リストをクリアします。ツリーノードも再構築されます。
        /// </summary>
        protected override void ClearItems()
        {
            base.ClearItems();
            // Count is already 0 here, so this only clears the nodes; the relinking loop does not
            // run.
            this.ResetListElementIndexes();
        }

        /// <summary>
        /// リスト要素を置換します。ツリーノードも再構築されます。
        /// </summary>
        /// <param name="index">置換する要素のインデックス。</param>
        /// <param name="item">要素の新しい値。</param>
        protected override void SetItem(int index, T item)
        {
            base.SetItem(index, item);
            // Only the replaced position changes, so only its link is reset and the other indexes
            // keep theirs.
            this.ResetListElement(index);
        }

        /// <summary>
        /// リスト要素を挿入します。ツリーノードも再構築されます。
        /// </summary>
        /// <param name="index">項目を挿入する位置のインデックス。</param>
        /// <param name="item">挿入する要素。</param>
        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            // Items at and after the insert point shift up by one, so they are relinked from index
            // to the end. For example, inserting at 2 into five items gives a Count of 6 and
            // relinks indexes 2 through 5, while 0 and 1 are left as they were.
            this.ResetListElementIndexes(index);
        }

        /// <summary>
        /// 指定したインデックスにある要素を削除します。ツリーノードも再構築されます。
        /// </summary>
        /// <param name="index">削除する要素の 0 から始まるインデックス。</param>
        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            // After a removal the list is one shorter, so the holder's nodes are cleared and every
            // remaining element is relinked from 0.
            this.ResetListElementIndexes();
        }

        /// <summary>
        /// リストのリンクを再設定します。
        /// </summary>
        private void ResetListElementIndexes()
        {
            // Clearing first means the holder is rebuilt only from the elements now in the list.
            this._treeNodeHolder.ClearNodes();
            this.ResetListElementIndexes(0);
        }

        /// <summary>
        /// リストのリンクを指定したインデックス位置から再設定します。
        /// </summary>
        /// <param name="startIndex">リンクの設定を開始するインデックス。</param>
        private void ResetListElementIndexes(int startIndex)
        {
            // Reads Count on each pass, so the loop covers exactly the current items.
            for (int i = startIndex; i < this.Count; i++)
            {
                this.ResetListElement(i);
            }
        }

        /// <summary>
        /// 指定したインデックスの要素のリンクを再設定します。
        /// </summary>
        /// <param name="index">要素のインデックス。</param>
        private void ResetListElement(int index)
        {
            T element = this[index];
            // A null element gets no node set at its index; tree walkers skip null nodes.
            if (element != null)
            {
                DataTreeNodeHolder<IValidatableViewDataTreeNode> node = ((IValidatableViewDataTreeNode)element).TreeNodeHolder;
                // Registers the element's own holder as this list's child at index.
                this._treeNodeHolder.SetListElementNode(index, node);
            }
        }
    }
}
