// Stand-in for the grid library's filter descriptions, which no registry serves. Only the members
// that ProgrammaticFilter calls are here.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;

namespace Telerik.Windows.Data
{
    /// <summary>
    /// Decides whether a row is shown, and raises PropertyChanged when that decision may change.
    /// </summary>
    public abstract class FilterDescription : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        public abstract bool SatisfiesFilter(object dataItem);
    }

    /// <summary>
    /// Matches a row when every member matches it, and raises its own change when a member changes.
    /// </summary>
    public class CompositeFilterDescription : FilterDescription
    {
        private readonly ObservableCollection<FilterDescription> filterDescriptions = new ObservableCollection<FilterDescription>();

        public CompositeFilterDescription()
        {
            this.filterDescriptions.CollectionChanged += this.OnFilterDescriptionsChanged;
        }

        public IList<FilterDescription> FilterDescriptions
        {
            get { return this.filterDescriptions; }
        }

        public override bool SatisfiesFilter(object dataItem)
        {
            return this.filterDescriptions.All(description => description.SatisfiesFilter(dataItem));
        }

        private void OnFilterDescriptionsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
                foreach (FilterDescription description in e.OldItems)
                    description.PropertyChanged -= this.OnMemberChanged;
            if (e.NewItems != null)
                foreach (FilterDescription description in e.NewItems)
                    description.PropertyChanged += this.OnMemberChanged;
            this.OnPropertyChanged("FilterDescriptions");
        }

        private void OnMemberChanged(object sender, PropertyChangedEventArgs e)
        {
            this.OnPropertyChanged("FilterDescriptions");
        }
    }
}
