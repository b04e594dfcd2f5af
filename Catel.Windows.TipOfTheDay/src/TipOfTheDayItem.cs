using System;
using System.Xml.Serialization;
using Catel.Data;

namespace Catel.Windows.TipOfTheDay
{
    /// <summary>
    /// Item of tip of the day.
    /// </summary>
    public class TipOfTheDayItem : ObservableObject, ICloneable
    {
        #region Variables

        /// <summary>
        /// Starts empty, so Title returns null only after null is assigned.
        /// </summary>
        private string _title = string.Empty;

        /// <summary>
        /// Field for Description.
        /// </summary>
        private string _description = string.Empty;

        #endregion

        #region Constructors

        /// <summary>
        /// initializes a new instance of the <see cref="TipOfTheDayItem"/> class.
        /// </summary>
        public TipOfTheDayItem()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Title of tip of the day.
        /// </summary>
        [XmlElement("Title")]
        public string Title
        {
            get { return _title; }
            set
            {
                _title = value;
                // Raised on every assignment, even when the value is the same as before.
                RaisePropertyChanged("Title");
            }
        }

        /// <summary>
        /// Description of tip of the day.
        /// </summary>
        [XmlElement("Description")]
        public string Description
        {
            get { return _description; }
            set
            {
                _description = value;
                RaisePropertyChanged("Description");
            }
        }

        #endregion

        #region ICloneable Members

        /// <summary>
        /// Clone new object.
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // Strings cannot be changed in place, so sharing them leaves the copy independent. The
            // setters raise change events on the new item, which has no listeners yet.
            return new TipOfTheDayItem {Title = Title, Description = Description};
        }

        #endregion
    }
}
