/*
 * Returns the record behind a TreeList node as T, or null when the node has no record or the
 * record is of another type.
 */
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace BrariNex.BusinessLogic.ViewLogicHelper.DevHelper
{
    public class DevTreeListHelper
    {
        public static T GetDataByNode<T>(TreeList treeList, TreeListNode node) where T : class
        {
            T entity = treeList.GetDataRecordByNode(node) as T;
            if (null == entity)
            {
                return null;
            }
            return entity;
        }
    }
}
