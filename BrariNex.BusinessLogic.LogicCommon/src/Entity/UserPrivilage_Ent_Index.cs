/*
 * Plain record of one privilege entry: its creation and update times, an invest manager code, an
 * enabled flag held as an int, and a review mode type.
 */
using System;

namespace BrariNex.BusinessLogic.LogicCommon.Entity
{
    public class UserPrivilage_Ent_Index
    {

        public DateTime CreateTime { get; set; }


        public string InvestManagerCode { get; set; }


        public int IsEnabled { get; set; }


        public string ReviewModeType { get; set; }

        public DateTime UpdateTime { get; set; }

    }
}
