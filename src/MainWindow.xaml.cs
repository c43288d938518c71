/*
 * Runs a survey window in three panels: respondent details, reasons for voting, then two charts.
 * accept_Click checks the details, parses the age and adds one to the counter for 30 and under or
 * over 30. It then clears the inputs and shows the questions panel. acceptvoting_Click checks the
 * answers, fills each chart buffer up to its counter and plots it. acceptend_Click goes back to
 * the owndata panel without resetting the counters, so the totals grow over rounds. The paired
 * checkbox handlers act on their partner boxes whenever they run, setting them opposite to their
 * own box.
 */
using ScottPlot;
using System.Windows;
using System.Windows.Controls;

namespace Project09_Votes
{
    /// <summary>
    /// Логика взаимодействия для MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Respondent counts by age: nomore30coor for age 30 and under, more30coor for over 30.
        /// Only accept_Click increments them, and the charts read them.
        /// </summary>
        public int nomore30coor = 0, more30coor = 0;
        /// <summary>
        /// Point buffers for the two charts, filled by index up to the matching counter
        /// or to the end of the array, whichever comes first.
        /// </summary>
        double[] N30coordinates = new double[1000], M30coordinates = new double[1000];
        public MainWindow()
        {
            InitializeComponent();
            // 400 by 300 is the size for the input panels; acceptend_Click sets it again after the
            // charts.
            Height = 300;
            Width = 400;
        }

        //обработка ответа на вопрос по данным жертвы
        private void accept_Click(object sender, RoutedEventArgs e)
        {
            // Needs a non-empty age, plus one box checked in each of the sex, residence and work
            // groups.
            if (ageline.Text != "" && (malecheck.IsChecked == true || femalecheck.IsChecked == true) && (selocheck.IsChecked == true || citycheck.IsChecked == true)
                && (dontworkcheck.IsChecked == true || workcheck.IsChecked == true))
            {
                int age;
                // Text that is not an integer, such as "abc", shows the same message as missing
                // input and changes nothing. Negative values parse and fall into the 30-and-under
                // group.
                if (!int.TryParse(ageline.Text, out age))
                {
                    MessageBox.Show("Заполните или отметье пропуски");
                    return;
                }
                // The boundary is inclusive: age 30 counts in nomore30coor, age 31 in more30coor.
                if (age <= 30)
                    nomore30coor++;
                else more30coor++;
                // Inputs are cleared only after a valid entry, so rejected input stays on screen
                // to be corrected.
                questions.Visibility = Visibility.Visible;
                ageline.Clear();
                malecheck.IsChecked = false;
                femalecheck.IsChecked = false;
                selocheck.IsChecked = false;
                citycheck.IsChecked = false;
                dontworkcheck.IsChecked = false;
                workcheck.IsChecked = false;
            }
            else
            {
                MessageBox.Show("Заполните или отметье пропуски");
            }
        }

        /// <summary>
        /// Requires one answer in each of the four reason groups before any chart is drawn.
        /// </summary>
        private void acceptvoting_Click(object sender, RoutedEventArgs e)
        {
            //обработка вопросов о причинах голосования
            if ((dutycheck.IsChecked == true || choicecheck.IsChecked == true) && (yeslivecheck.IsChecked == true || nolivecheck.IsChecked == true) &&
                (gamecheck.IsChecked == true || realcheck.IsChecked == true || dreamcheck.IsChecked == true) &&
                (yeschoicecheck.IsChecked == true || nochoicecheck.IsChecked == true))
            {
                //добавление данных в график №1 (возраст не больше 30)
                for (int i = 0; i <= nomore30coor && i < N30coordinates.Length; i++)
                {
                    // X and Y both get the index, so the chart is a diagonal line whose length is
                    // the group count, at most 999; a count of 2 fills points (0,0), (1,1), (2,2).
                    N30coordinates[i] = i;
                }
                // The same array is passed for X and Y, so each point lies on the diagonal.
                // AddScatter adds a new series on each call, and series from earlier rounds stay
                // on the chart.
                Nomore30.Plot.AddScatter(N30coordinates, N30coordinates);
                Nomore30.Refresh();

                //добавление данных в график №2 (возраст больше 30)
                for (int i = 0; i <= more30coor && i < M30coordinates.Length; i++)
                {
                    // Same fill as the first chart, driven by the over-30 counter.
                    M30coordinates[i] = i;
                }
                More30.Plot.AddScatter(M30coordinates, M30coordinates);
                More30.Refresh();

                // Enlarged so the two charts fit.
                Height = 430;
                Width = 450;

                // The questions panel is swapped for the charts, then the answers are cleared for
                // the next respondent.
                questions.Visibility = Visibility.Hidden;
                diagrams.Visibility = Visibility.Visible;
                dutycheck.IsChecked = false;
                choicecheck.IsChecked = false;
                nolivecheck.IsChecked = false;
                yeslivecheck.IsChecked = false;
                realcheck.IsChecked = false;
                dreamcheck.IsChecked = false;
                gamecheck.IsChecked = false;
                yeschoicecheck.IsChecked = false;
                nochoicecheck.IsChecked = false;
            }
            else
            {
                // Any group with no answer blocks the step, and all checkbox states are kept.
                MessageBox.Show("Заполните или отметье пропуски");
            }
        }

        /// <summary>
        /// Restores the input-panel size and shows owndata again. The counters and buffers are
        /// kept, so the next charts include every earlier respondent.
        /// </summary>
        private void acceptend_Click(object sender, RoutedEventArgs e)
        {
            Height = 300;
            Width = 400;
            diagrams.Visibility = Visibility.Hidden;
            owndata.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Checked, it unchecks malecheck. Unchecked, it checks malecheck, so this handler alone
        /// never leaves both boxes empty.
        /// </summary>
        private void femalecheck_Checked(object sender, RoutedEventArgs e) //условия для чекбоксов пола
        {
            if (femalecheck.IsChecked == true)
                malecheck.IsChecked = false;
            else malecheck.IsChecked = true;
        }

        /// <summary>
        /// Mirror of femalecheck_Checked: one sex box is set opposite to the other.
        /// </summary>
        private void malecheck_Checked(object sender, RoutedEventArgs e)
        {
            if (malecheck.IsChecked == true)
                femalecheck.IsChecked = false;
            else femalecheck.IsChecked = true;
        }

        /// <summary>
        /// Keeps residence to one choice: city and selo are set opposite to each other.
        /// </summary>
        private void citycheck_Checked(object sender, RoutedEventArgs e) //условия для чекбоксов места жительства
        {
            if (citycheck.IsChecked == true)
                selocheck.IsChecked = false;
            else selocheck.IsChecked = true;
        }

        private void selocheck_Checked(object sender, RoutedEventArgs e)
        {
            if (selocheck.IsChecked == true)
                citycheck.IsChecked = false;
            else citycheck.IsChecked = true;
        }

        /// <summary>
        /// Keeps work status to one choice: dontwork and work are set opposite to each other.
        /// </summary>
        private void dontworkcheck_Checked(object sender, RoutedEventArgs e)    //условия для чекбоксов работы
        {
            if (dontworkcheck.IsChecked == true)
                workcheck.IsChecked = false;
            else workcheck.IsChecked = true;
        }

        private void workcheck_Checked(object sender, RoutedEventArgs e)
        {
            if (workcheck.IsChecked == true)
                dontworkcheck.IsChecked = false;
            else dontworkcheck.IsChecked = true;
        }

        /// <summary>
        /// choice and duty, the first reason pair, are set opposite to each other.
        /// </summary>
        private void choicecheck_Checked(object sender, RoutedEventArgs e)  //условия для чекбоксов отметок первой причины голосования
        {
            if (choicecheck.IsChecked == true)
                dutycheck.IsChecked = false;
            else dutycheck.IsChecked = true;
        }

        private void dutycheck_Checked(object sender, RoutedEventArgs e)
        {
            if (dutycheck.IsChecked == true)
                choicecheck.IsChecked = false;
            else choicecheck.IsChecked = true;
        }

        /// <summary>
        /// yeslive and nolive, the second reason pair, are set opposite to each other.
        /// </summary>
        private void yeslivecheck_Checked(object sender, RoutedEventArgs e) //условия для чекбоксов отметок второй причины голосования
        {
            if (yeslivecheck.IsChecked == true)
                nolivecheck.IsChecked = false;
            else nolivecheck.IsChecked = true;
        }

        private void nolivecheck_Checked(object sender, RoutedEventArgs e)
        {
            if (nolivecheck.IsChecked == true)
                yeslivecheck.IsChecked = false;
            else yeslivecheck.IsChecked = true;
        }

        /// <summary>
        /// Three-way group: when gamecheck is checked, real and dream are cleared. When it is not
        /// checked, both of the other two are set to checked.
        /// </summary>
        private void gamecheck_Checked(object sender, RoutedEventArgs e)    //условия для чекбоксов отметок третьей причины голосования
        {
            if (gamecheck.IsChecked == true)
            {
                realcheck.IsChecked = false;
                dreamcheck.IsChecked = false;
            }
            else
            {

                realcheck.IsChecked = true;
                dreamcheck.IsChecked = true;
            }
        }

        /// <summary>
        /// Same three-way rule with realcheck as the source box.
        /// </summary>
        private void realcheck_Checked(object sender, RoutedEventArgs e)
        {
            if (realcheck.IsChecked == true)
            {
                gamecheck.IsChecked = false;
                dreamcheck.IsChecked = false;
            }
            else
            {

                gamecheck.IsChecked = true;
                dreamcheck.IsChecked = true;
            }
        }

        /// <summary>
        /// Same three-way rule with dreamcheck as the source box.
        /// </summary>
        private void dreamcheck_Checked(object sender, RoutedEventArgs e)
        {
            if (dreamcheck.IsChecked == true)
            {
                realcheck.IsChecked = false;
                gamecheck.IsChecked = false;
            }
            else
            {

                realcheck.IsChecked = true;
                gamecheck.IsChecked = true;
            }
        }

        /// <summary>
        /// yeschoice and nochoice, the fourth reason pair, are set opposite to each other.
        /// </summary>
        private void yeschoicecheck_Checked(object sender, RoutedEventArgs e)   //условия для чекбоксов отметок четвертой причины голосования
        {
            if (yeschoicecheck.IsChecked == true)
                nochoicecheck.IsChecked = false;
            else nochoicecheck.IsChecked = true;
        }

        private void nochoicecheck_Checked(object sender, RoutedEventArgs e)
        {
            if (nochoicecheck.IsChecked == true)
                yeschoicecheck.IsChecked = false;
            else yeschoicecheck.IsChecked = true;
        }
    }
}
