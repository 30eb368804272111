/*
 * Report item whose Prepare and Render do nothing and that only carries a Tag object. Reading Tag
 * before a value is set throws NullReferenceException, and setting it to null makes the next read
 * throw as well.
 */
using System;
using BriraFen.Wohnbau.Report.Common;

namespace BriraFen.Wohnbau.Foerderungen.Report
{
    /// <summary>
    /// FoerderungData.
    /// </summary>
    public class FoerderungData_1 : ReportItem
    {
        private object tag;

        public FoerderungData_1(ReportAbstract r) : base(r)
        {

        }
        #region Override ReportItem Methods
        public override void Prepare()
        {
        }

        public override void Render()
        {
        }
        #endregion

        #region Override ReportItem Properties
        public override object Tag
        {
            get
            {
                if(tag == null)
                    throw new NullReferenceException("FoerderungData.Tag nicht initialisiert!");
                return tag;
            }
            set
            {
                tag = value;
            }
        }
        #endregion
    }
}
