/*
 * Main window: combines the sender and subject filters from its XAML resources into one composite,
 * gives it to the grid with three sample messages, and sets both filter values when the button is
 * clicked.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Data;
using Microsoft.Win32;


namespace ProgrammaticFilter
{
    public partial class Window1 : Window
    {
        public Window1()
        {
            InitializeComponent();
            // Both resources must be StringContainsFilterDescription instances declared in the
            // window's XAML, or these casts throw.
            StringContainsFilterDescription senderDescription = (StringContainsFilterDescription)this.Resources["SenderFilter"];
            StringContainsFilterDescription subjectDescription = (StringContainsFilterDescription)this.Resources["SubjectFilter"];

            CompositeFilterDescription composite = new CompositeFilterDescription();
            // Order matters: filterButton_Click reads index 0 as the sender filter and index 1 as
            // the subject filter.
            composite.FilterDescriptions.Add(senderDescription);
            composite.FilterDescriptions.Add(subjectDescription);
            RadGridView1.FilterDescription = composite;

            RadGridView1.ItemsSource = new Message[]{new Message(){Sender="tom@cartoons.example",Subject="Cats are cool",Size=100},
                                          new Message(){Sender="jerry@cartoons.example",Subject="Mice are cool",Size=100},
                                          new Message(){Sender="spike@cartoons.example",Subject="Dogs are cool",Size=100}};
        }

        private void filterButton_Click(object sender, RoutedEventArgs e)
        {
            CompositeFilterDescription composite = (CompositeFilterDescription)RadGridView1.FilterDescription;
            StringContainsFilterDescription subjectFilter = (StringContainsFilterDescription)composite.FilterDescriptions[1];
            // On its own, the subject value matches only the first message and the sender value
            // matches only the second.
            subjectFilter.FilterValue = "Cats are cool";
            StringContainsFilterDescription senderFilter = (StringContainsFilterDescription)composite.FilterDescriptions[0];
            senderFilter.FilterValue = "jerry@cartoons.example";
        }
    }
}
