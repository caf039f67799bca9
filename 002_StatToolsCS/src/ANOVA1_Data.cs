/*
 * Holds one measured value with its ID, group, kind and sequence number, plus a comparer that
 * sorts these records by Kind and then by seqno.
 */
using System;
using System.Collections.Generic;

namespace StatToolsCS
{
    public class ANOVA1_DataItem
    {
        public string Id;     // サンプルIDなどの英字文字
        public int seqno;     // 全体のシーケンス番号
        public string Group;  // 群番号など
        public int Kind;      // 種別
        public double Value;  // 試験値
        public ANOVA1_DataItem()
        {
            Id = "";
            seqno = 0;
            Group = "";
            Kind = 0;
            Value = 0;
        }

    }

    public class ANOVA1_DataItemComparer : System.Collections.IComparer
    {
        /// <summary>
        /// Both arguments must be ANOVA1_DataItem: other types throw InvalidCastException, and null
        /// fails on field access. Returns 0 only when Kind and seqno both match.
        /// </summary>
        public int Compare(object data1, object data2)
        {
            ANOVA1_DataItem a = (ANOVA1_DataItem)data1;
            ANOVA1_DataItem b = (ANOVA1_DataItem)data2;

            if (a.Kind < b.Kind)
                return (-1);
            else if (a.Kind > b.Kind)
                return (1);

            if (a.seqno.CompareTo(b.seqno) < 0)
                return (-1);
            else if (a.seqno.CompareTo(b.seqno) > 0)
                return (1);

            return (0);
        }
    }
}
