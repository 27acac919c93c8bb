/*
 * A grid filter that keeps an item when its named string property contains FilterValue, ignoring
 * case. Both settings raise property-change notifications when their values change.
 */
using System;
using System.Linq;
using System.ComponentModel;
using Telerik.Windows.Data;

namespace ProgrammaticFilter
{
    public class StringContainsFilterDescription : FilterDescription
    {
        private string filterValue;
        private string propertyName;

        public StringContainsFilterDescription() : base()
        {
        }

        public string FilterValue
        {
            get { return this.filterValue; }
            set
            {
                // Notifies only on a real change, so assigning the same value raises no event.
                if (this.filterValue != value)
                {
                    this.filterValue = value;
                    this.OnPropertyChanged("FilterValue");
                }
            }
        }

        public string PropertyName
        {
            get { return this.propertyName; }
            set
            {
                if (this.propertyName != value)
                {
                    this.propertyName = value;
                    this.OnPropertyChanged("PropertyName");
                }
            }
        }


        public override bool SatisfiesFilter(object dataItem)
        {
            // PropertyName must name a string property of the item, or the lookup or the cast
            // fails.
            string value = (string)TypeDescriptor.GetProperties(dataItem)[this.PropertyName].GetValue(dataItem);
            // Example: value "Cats are cool" with filter "cats" compares "CATS ARE COOL" against
            // "CATS", giving true. An empty filter passes every item, and an empty value fails any
            // non-empty filter.
            if(!string.IsNullOrEmpty(value) && !string.IsNullOrEmpty(this.FilterValue))
                return value.ToUpper().Contains(this.FilterValue.ToUpper());
            else
                return string.IsNullOrEmpty(this.FilterValue);
        }
    }
}
