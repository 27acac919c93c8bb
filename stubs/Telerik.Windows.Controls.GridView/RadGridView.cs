// Stand-in for the grid library's RadGridView, which no registry serves: a WPF DataGrid that
// generates one column per property and shows only the rows that FilterDescription lets through.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Controls;
using Telerik.Windows.Data;

namespace Telerik.Windows.Controls
{
    public class RadGridView : DataGrid
    {
        private FilterDescription filterDescription;

        public FilterDescription FilterDescription
        {
            get { return this.filterDescription; }
            set
            {
                if (this.filterDescription != null)
                    this.filterDescription.PropertyChanged -= this.OnFilterDescriptionChanged;
                this.filterDescription = value;
                if (this.filterDescription != null)
                    this.filterDescription.PropertyChanged += this.OnFilterDescriptionChanged;
                this.ApplyFilter();
            }
        }

        protected override void OnItemsSourceChanged(IEnumerable oldValue, IEnumerable newValue)
        {
            base.OnItemsSourceChanged(oldValue, newValue);
            this.ApplyFilter();
        }

        private void OnFilterDescriptionChanged(object sender, PropertyChangedEventArgs e)
        {
            this.ApplyFilter();
        }

        // Setting Items.Filter filters the rows again, also when the predicate is the same.
        private void ApplyFilter()
        {
            this.Items.Filter = this.filterDescription == null ? null : new Predicate<object>(this.filterDescription.SatisfiesFilter);
        }
    }
}
