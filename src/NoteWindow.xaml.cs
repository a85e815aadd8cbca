/*
 * WPF window that builds its XAML content when constructed and closes itself in Button_Click.
 */
using System.Windows;

namespace Reddit_Request_20
{
    /// <summary>
    /// Interaction logic for NoteWindow.xaml
    /// </summary>
    public partial class NoteWindow : Window
    {
        public NoteWindow()
        {
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Sender and event data are ignored.
            Close();
        }
    }
}
