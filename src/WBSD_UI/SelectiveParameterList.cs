/*
 * Holds SelectiveParameter entries in insertion order.
 */
using System.Collections.Generic;

namespace WBSD_UI
{
    public class SelectiveParameterList
    {
        private List<SelectiveParameter> selectiveParameters = new List<SelectiveParameter>();

        public SelectiveParameterList()
        {
        }

        public void Add (SelectiveParameter sp)
        {
            selectiveParameters.Add (sp);
        }

        /// <summary>
        /// Returns the live list, so changes made by callers affect this object.
        /// </summary>
        public List<SelectiveParameter> SelectiveParameters
        {
            get { return selectiveParameters; }
        }
    }
}
