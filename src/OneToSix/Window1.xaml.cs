/*
 * Animates six rectangles as a meter that climbs from 0 to 6 and back to 0, one step per second.
 * The System.Timers.Timer raises Elapsed on a thread-pool thread, so each tick is passed to the UI
 * thread through the Dispatcher before Level changes. The Level setter shows every rectangle
 * numbered at or below the level and hides the rest.
 */
using System.Windows;
using System.Timers;
using System.Windows.Threading;

namespace OneToSix
{
    public partial class Window1 : Window
    {
        Timer timer;
        int level;
        bool goingUp = true;

        public Window1()
        {
            InitializeComponent();
            Level = 0;

            timer = new Timer(1000);
            timer.Elapsed += timer_Elapsed;
            timer.Start();
        }

        void timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Invoke blocks the timer thread until the UI update finishes, because the rectangles
            // can only be touched from the thread that owns them.
            Dispatcher.Invoke(DispatcherPriority.Normal, new MyDelegate(() =>
            {
                // Direction flips at the ends: 6 steps down to 5, and reaching 0 sets goingUp so
                // the next tick gives 1.
                if (Level == 6)
                {
                    goingUp = false;
                }

                if (goingUp)
                {
                    Level++;
                }
                else
                {
                    Level--;
                }

                if (Level == 0)
                {
                    goingUp = true;
                }
            }));
        }

        public int Level
        {
            get
            {
                return level;
            }
            set
            {
                level = value;
                rectangle1.Visibility = level >= 1 ? Visibility.Visible : Visibility.Hidden;
                rectangle2.Visibility = level >= 2 ? Visibility.Visible : Visibility.Hidden;
                rectangle3.Visibility = level >= 3 ? Visibility.Visible : Visibility.Hidden;
                rectangle4.Visibility = level >= 4 ? Visibility.Visible : Visibility.Hidden;
                rectangle5.Visibility = level >= 5 ? Visibility.Visible : Visibility.Hidden;
                rectangle6.Visibility = level >= 6 ? Visibility.Visible : Visibility.Hidden;
            }
        }
        private void Window_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {

        }

        public delegate void MyDelegate();
    }
}
