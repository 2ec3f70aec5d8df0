/*
 * Extension methods that reorder an IList<T> in place by index. They return false instead of
 * throwing when an index is out of range or both indices are equal. The four move helpers only
 * compute a target index and delegate to kkMove.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace GARTEMEX.UI
{
    public static class ListHelper
    {
        /// <summary>
        /// Moving index 0 up with the default step targets -1, so nothing changes and false is
        /// returned.
        /// </summary>
        public static bool kkMoveUp<T>(this IList<T> dataList, int id, int Step = 1)
        {
            return kkMove(dataList, id, id - Step);
        }

        public static bool kkMoveDown<T>(this IList<T> dataList, int id, int Step = 1)
        {
            return kkMove(dataList, id, id + Step);
        }

        public static bool kkMoveTop<T>(this IList<T> dataList, int id)
        {
            return kkMove(dataList, id, 0);
        }

        public static bool kkMoveBottom<T>(this IList<T> dataList, int id)
        {
            return kkMove(dataList, id, dataList.Count - 1);
        }



        /// <summary>
        /// 移动元素 删除+插入技术
        /// </summary>
        /// <param name="dataList"></param>
        /// <param name="OldID"></param>
        /// <param name="NewID"></param>
        public static bool kkMove<T>(this IList<T> dataList, int OldID, int NewID)
        {
            // After RemoveAt, later items shift down one, so inserting at NewID leaves the item at
            // NewID: moving 0 to 2 in [A,B,C,D] gives [B,C,A,D]. A fixed-size list such as an
            // array throws before any change, and false is returned.
            if (OldID >= dataList.Count || NewID >= dataList.Count || OldID < 0 || NewID < 0 || OldID == NewID) return false;
            try
            {
                T t = dataList[OldID];
                dataList.RemoveAt(OldID);
                dataList.Insert(NewID, t);
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        public static bool kkExchange<T>(this IList<T> list, int OldID, int NewID)
        {
            // Only the two positions are written, so this also works on fixed-size lists.
            if (OldID >= list.Count || NewID >= list.Count || OldID < 0 || NewID < 0 || OldID == NewID) return false;
            try
            {
                T t = list[OldID];
                list[OldID] = list[NewID];
                list[NewID] = t;
                return true;
            }
            catch (Exception e)
            {
                return false;
            }

        }

    }
}
