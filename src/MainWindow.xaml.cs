/*
 * A single button toggles a stopwatch. The first click restarts timing and turns the button red.
 * The next click stops it, turns the button green, optionally asks for a note in a modal dialog,
 * and appends the elapsed time to TimeLog.txt. The isCounting flag alone decides which branch a
 * click takes.
 */
using System.IO;
using System.Windows;
using System.Windows.Media;
using System.Diagnostics;
using System.Windows.Controls;

namespace Reddit_Request_20
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        Stopwatch sw = new Stopwatch();
        bool isCounting = false;

        public MainWindow()
        {
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Button but = (Button)sender;
            if(isCounting)
            {
                sw.Stop();
                but.Content = "Start Timer";
                but.Background = Brushes.Green;
                string note = "";
                if ((bool)cbNote.IsChecked)
                {
                    NoteWindow noteWindow = new NoteWindow();
                    // ShowDialog blocks until the note window closes, so the text box is read only
                    // after the user finishes typing.
                    noteWindow.ShowDialog();
                    note = string.Format(" - {0}", noteWindow.noteTB.Text);
                }
                StreamWriter writer = File.AppendText("TimeLog.txt");
                // Whole seconds are padded to three digits and the millisecond part to four, so
                // 75.042 s with note "x" gives "075:0042 - x".
                writer.WriteLine(string.Format("{0:000}:{1:0000}{2}", (int)sw.Elapsed.TotalSeconds, sw.Elapsed.Milliseconds, note));
                writer.Flush();
                writer.Dispose();
                isCounting = false;
            }
            else
            {
                but.Content = "Stop Timer";
                but.Background = Brushes.Red;
                // Restart zeroes the elapsed time, so each logged line covers one start-stop
                // interval only.
                sw.Restart();
                isCounting = true;
            }
        }
    }
}
