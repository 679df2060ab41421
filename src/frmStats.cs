using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Process_Sandglass
{
    public partial class frmStats : Form
    {
        frmMain mainFrm;                                                            //formularz g³ówny
        string procKeyName;                                                         //klucz nazwy procesu w tablicy  

        //Tworzy formularz
        public frmStats()
        {
            InitializeComponent();
        }

        //£aduje dane do pól na starcie formularza
        private void frmStats_Load(object sender, EventArgs e)
        {
            // The form must be shown with frmMain as its Owner, and frmMain must have a row
            // selected in lvList. Otherwise this line or the next one throws.
            mainFrm = Owner as frmMain;                                             //zwróæ handle do formularza g³ównego
            procKeyName = mainFrm.lvList.SelectedItems[0].SubItems[0].Text;         //zwróæ klucz nazwy zaznaczonego procesu
            lblProces.Text = "PROCESS STATISTICS:  " + mainFrm.userProc[procKeyName].procName; //dodaj nazwê zaznaczonego procesu do tytu³u
            // This must run before wczytajLogi. wczytajLogi finds the longest row by comparing its
            // formatted text with lblMaxLife.Text, so that label has to be filled first.
            najdluzszyCzasZycia();                                                  //obliczy najd³u¿szy czas ¿ycia procesu i wyswietl w lblMaxLife
            wczytajLogi();                                                          //za³aduj logi procesu do lvList
            // The month list must be filled before wykresDzienny, which reads the selected
            // "MM-yyyy" text from cbList. The event is unhooked while the list is filled, so the
            // chart is not drawn from there and is drawn here instead.
            zaladujListeMiesiecy();                                                 //wyszukaj miesi¹ce i za³aduj do cbList
            wykresDzienny();                                                        //wyœwietl wykres dzienny dla miesi¹ca z listy, domyœlnie ostatniego
        }

        //Formatuje czas w s do formy: dni h m s
        private string formatujCzas(TimeSpan czas)
        {
            // Only whole seconds are shown, and days are not folded into hours. For example, 26 h
            // 5 min 7.9 s is shown as "1d 2h 5m 7s".
            return string.Format("{0}d {1}h {2}m {3}s", czas.Days, czas.Hours, czas.Minutes, czas.Seconds);
        }

        //£aduje logi do lvList
        private void wczytajLogi()
        {
            // Each entry in logi maps a start time to a stop time. A stop time earlier than its
            // start marks a run that is still going.
            foreach (DateTime datek in mainFrm.userProc[procKeyName].logi.Keys)             //przejdŸ po logach procesu
            {
                // Each item is inserted at index 0, so every later key ends up above all the keys
                // handled before it.
                ListViewItem tmp = lvList.Items.Insert(0, datek.ToString());                //w³ó¿ nowy element o czasie pocz¹tkowym
                if (datek > mainFrm.userProc[procKeyName].logi[datek])                      //jeœli czas pocz¹tkowy jest pónijej ni¿ koñcowy - proces pracuje
                {
                    tmp.SubItems.Add("Process is working now");                             //idx 1 - czas koñcowy
                    tmp.SubItems.Add("Process is working now");                             //idx 2 - czas ¿ycia
                }
                else
                {
                    tmp.SubItems.Add(mainFrm.userProc[procKeyName].logi[datek].ToString()); //idx 1 - czas koñcowy
                    tmp.SubItems.Add(formatujCzas(mainFrm.userProc[procKeyName].logi[datek] - datek));  //idx 2 - czas ¿ycia odjêtego od czasu pocz¹tkowego
                    // The text is compared, not the TimeSpan. Every row whose rounded duration
                    // matches the longest one is highlighted, so ties all turn green.
                    if (tmp.SubItems[2].Text == lblMaxLife.Text)                            //jeœli idx2 równy tekstowi w lblMaxLife
                        tmp.BackColor = Color.PaleGreen;                                    //kolor¹ w jasnozielony
                }
            }
        }

        //zwróæ unikatow¹ tablicê miesiêcy jakie wyst¹pi³y w logach procesu i za³aduj do cbList
        private void zaladujListeMiesiecy()
        {
            // While unhooked, changing the items or SelectedIndex does not redraw the chart once
            // per change.
            cbList.SelectedIndexChanged -= cbList_SelectedIndexChanged;             //odepnij event ¿eby nie nastpi³y w pêtli nadmiarowe komunikaty

            try
            {
                cbList.Items.Clear();                                               //wyczyœæ zawartoœæ cbList
                DateTime end, begin;                                                //kursory dat pocz¹tkowej i koñcowej

                foreach (DateTime datek in mainFrm.userProc[procKeyName].logi.Keys) //przejdŸ przez logi z procesu
                {
                    begin = datek;                                                  //datek ma wartoœæ pocz¹tkow¹
                    end = mainFrm.userProc[procKeyName].logi[begin];                //pobierz date koñcow¹ na podstawie kursora pocz¹tkowego

                    if (begin > end)                                                //proces wci¹¿ pracuje, ustaw czas koñca na now¹ datê
                        end = DateTime.Now;

                    // Stepping by whole months from the start can step past the stop month. For
                    // example, start 15 Jan and stop 10 Feb adds Jan, then 15 Feb is later than
                    // the stop, so the loop ends. The check after the loop adds Feb. A running
                    // entry is listed up to the current month.
                    for (; begin <= end; begin = begin.AddMonths(1))                //sprawdŸ datê u¿ywaj¹c data pocz¹tkowa i koñcowa jako nawiasy
                    {
                        // The IndexOf check keeps every "MM-yyyy" entry unique even when runs
                        // overlap in the same month.
                        if (cbList.Items.IndexOf(string.Format("{0:MM-yyyy}", begin)) == -1)    //jeœli nie ma miesi¹ca w cbList
                            cbList.Items.Insert(0, string.Format("{0:MM-yyyy}", begin));    //to dodaj
                    }

                    if (cbList.Items.IndexOf(string.Format("{0:MM-yyyy}", end)) == -1)  //miesi¹ce w przedziale dodane, teraz sprawdŸ czy miesi¹c kursora koñcowego jest ju¿ w cbList
                        cbList.Items.Insert(0, string.Format("{0:MM-yyyy}", end));      //to dodaj
                }

                // Because each new month was inserted at index 0, this selects the month added
                // last.
                cbList.SelectedIndex = 0;                                           //pierwszy element, czyli "aktualny" miesi¹c
            }
            finally { cbList.SelectedIndexChanged += cbList_SelectedIndexChanged; } //dodaj event ponownie do kontrolki
        }

        //zwróæ unikatow¹ tablicê lat jakie wyst¹pi³y w logach procesu i za³aduj do cbList
        private void zaladujListeLat()
        {
            // Unhooked for the same reason as in zaladujListeMiesiecy: refilling the list must not
            // redraw the chart on every change.
            cbList.SelectedIndexChanged -= cbList_SelectedIndexChanged;             //odepnij event ¿eby nie nastpi³y w pêtli nadmiarowe komunikaty

            try
            {
                cbList.Items.Clear();                                               //wyczyœæ zawartoœæ cbList
                DateTime end, begin;                                                //kursory dat pocz¹tkowej i koñcowej

                foreach (DateTime datek in mainFrm.userProc[procKeyName].logi.Keys) //przejdŸ przez logi z procesu
                {
                    begin = datek;                                                  //datek ma wartoœæ pocz¹tkow¹
                    end = mainFrm.userProc[procKeyName].logi[begin];                //pobierz date koñcow¹ na podstawie kursora pocz¹tkowego

                    if (begin > end)                                                //proces wci¹¿ pracuje, ustaw czas koñca na now¹ datê
                        end = DateTime.Now;

                    // Same pattern as the month list, stepping by whole years. The check after the
                    // loop covers a stop year that the step jumps past.
                    for (; begin <= end; begin = begin.AddYears(1))                 //sprawdŸ datê u¿ywaj¹c data pocz¹tkowa i koñcowa jako nawiasy
                    {
                        if (cbList.Items.IndexOf(string.Format("{0:yyyy}", begin)) == -1)   //jeœli nie ma roku w cbList
                            cbList.Items.Insert(0, string.Format("{0:yyyy}", begin));   //to dodaj
                    }

                    if (cbList.Items.IndexOf(string.Format("{0:yyyy}", end)) == -1) //lata w przedziale dodane, teraz sprawdŸ czy rok kursora koñcowego jest ju¿ w cbList
                        cbList.Items.Insert(0, string.Format("{0:yyyy}", end));     //to dodaj
                }

                // Because each new year was inserted at index 0, this selects the year added last.
                cbList.SelectedIndex = 0;                                           //pierwszy element, czyli "aktualny" rok
            }
            finally { cbList.SelectedIndexChanged += cbList_SelectedIndexChanged; } //dodaj event ponownie do kontrolki
        }

        //Oblicza najd³usze czasu ¿ycia procesu
        private void najdluzszyCzasZycia()
        {
            // Starts at zero, so with no logs the label shows "0d 0h 0m 0s".
            TimeSpan tLargs = new TimeSpan(0);                                      //tu bdzie przechowywany najwiêkszy czas
            TimeSpan tmp;                                                           //tymczasowy czas
            DateTime end;

            foreach (DateTime key in mainFrm.userProc[procKeyName].logi.Keys)       //przejdŸ po kluczach logów z procesu
            {
                end = mainFrm.userProc[procKeyName].logi[key];                      //czas koñcowy

                // A running process is measured up to the current moment, so this value grows each
                // time the form is opened.
                if (key > end)                                                      //jeœli czas pocz¹tkowy jest pónijej ni¿ koñcowy - proces pracuje
                    end = DateTime.Now;                                             //to czasem koñcowym jest czas aktualny

                tmp = end - key;                                                    //w tmp wstaw czas ¿ycia odjêtego od czasu pocz¹tkowego

                if (tmp > tLargs)                                                   //jeœli bie¿¹cy czas jest wiêkszy od przechowanego w tLargs
                    tLargs = tmp;                                                   //to podmieñ w tLargs
            }

            lblMaxLife.Text = formatujCzas(tLargs);                                 //wyœwietl sformatowany tekst w etykie
        }

        //Zwraca indeks pola z tablicy godzin (dla 8 elementów - przedzia³y w 3 godz.) na podstawie godziny z DataTime
        private int indexFromHour(int H)
        {
            // DateTime.Hour only gives 0 to 23. The value 24 is also accepted here, and it falls
            // in the last period.
            if (H < 0 || H > 24)
                throw new ArgumentOutOfRangeException("The hour is out of range [0;24]");

            int beg = 0;                                                                //dolna granica przedzia³u
            int end = 3;                                                                //górna granica przedzia³u
            int idx = 0;                                                                //indeks przedzia³u

            // The ranges share their edges (0 to 3, 3 to 6, and so on), and the first match wins.
            // So an edge hour goes to the earlier period: hour 3 gives 0, hour 4 gives 1, and hour
            // 23 gives 7.
            do
            {
                if (H >= beg && H <= end)                                               //jeœli w przedziale
                    return idx;                                                         //zwróæ indeks
                beg += 3;                                                               //doda³ 3 do dolnej
                end += 3;                                                               //dodaj 3 do górnej
                idx++;                                                                  //zwiêksz indeks przedzia³u
            } while (beg < 24);                                                         //pêtla

            return -1;                                                                  //nie ma nigdzie, nie powinno wyst¹piæ
        }

        //Zwraca czas pracy procesu w danym przedziale w godzinach
        private double czasDzialania(DateTime start, DateTime finish, int okresStart, bool midnight = false)
        {
            // Returns the hours of the span start to finish that fall in [okresStart,
            // okresStart+3). Only the time of day is used, so both ends are taken to lie on one
            // day, except for the midnight case.
            int okresEnd = okresStart + 3;                                              //przedzia³ koñcowy to start + 3

            // The start is already past this period, so nothing of the run falls in it.
            if (start.Hour >= okresEnd) return 0;                                       //jeœli czas pocz¹tkowy jest nie mieœci siê w przedziale, zwróæ wartoœæ 0

            int endH = 0;                                                               //zmienna

            // With midnight set, a finish at hour 0 means the end of the start's day, 24:00, not
            // its beginning.
            if (midnight && finish.Hour == 0)                                           //jeœli przedzia³ to charakteryzyje pó³noc i godzina koñca jest jej równa
                endH = 24;                                                              //zmienna to 24
            else                                                                        //else wpp.
            {
                endH = finish.Hour;                                                     //to bierz godzinê z obiektu finish
            }
                
                
            //przygotuj czasy na potrzeby obliczeñ
            if (start.Hour < okresStart)                                                //jeœli godzina pocz¹tkowa jest mniejsza od pocz¹tku okresu 
            {
                // A start before the period is moved to the period's start, exactly on the hour.
                // For example, 10:20 with okresStart 12 becomes 12:00.
                start = start.AddHours(okresStart - start.Hour);                        //to przenieœ w granice tego przedzia³u o ró¿nicê
                start = start.AddMinutes(-start.Minute);                                //nastêpnie wyzeruj minuty
                start = start.AddSeconds(-start.Second);                                //wyzeruj sekundy
                start = start.AddMilliseconds(-start.Millisecond);                      //oraz milisekundy tak aby obiekt mia³ 0 w czasie
            }

            // A finish at or after the period's end is cut to the end hour. For example, start
            // 10:20, finish 14:45, okresStart 12 gives 12:00 to 14:45, which is 2.75 h. With
            // okresStart 9 it gives 10:20 to 12:00, which is about 1.67 h.
            if (endH >= okresEnd)                                                       //jeœli godzina koñcowa jest równa lub wiêksza od przedzia³u koñcowego
            {
                endH = okresEnd;                                                        //ogranicz godzinê koñcow¹ do koñca przedzia³u
                finish = finish.AddHours(okresEnd - finish.Hour);                       //przenieœ zmienn¹ finish w granice tego przedzia³u o ró¿nicê
                finish = finish.AddMinutes(-finish.Minute);                             //nastêpnie wyzeruj minuty
                finish = finish.AddSeconds(-finish.Second);                             //wyzeruj sekundy
                finish = finish.AddMilliseconds(-finish.Millisecond);                   //oraz milisekundy tak aby obiekt mia³ 0 w czasie
            }

            // 24:00 cannot be expressed as a TimeOfDay, so the result is built as next-day
            // midnight minus start. For example, start 22:30 in period 21 gives 1.5 h.
            if (endH == 24)                                                             //jesli koniec jest równy 24
            {
                DateTime d = new DateTime(start.Year, start.Month, start.Day, finish.Hour, finish.Minute, finish.Second); //stwórz datê z dnia pocz¹tku i z czasu koñca
                d = d.AddDays(1);                                                       //dodaj 1 dzieñ
                return (d - start).TotalHours;                                          //zwróæ czas w godzinach
            }

            return (finish.TimeOfDay - start.TimeOfDay).TotalHours;                     //wpp. zwróæ normaln¹ ró¿nicê w godzinach 
        }

        //Tworzy wykres godzinny
        private void wykresGodzinny()
        {
            DateTime end;                                                               //zmienna przechowuj¹ca okres koñcowy procesu
            int idx;                                                                    //okres pocz¹tkowy
            double sum, tmp, largest;                                                   //suma i wartoœæ najwiêkszego okresu podczas dzia³ania procesu
            string largestR;                                                            //przechowuje tekst przedzia³u godzin z najwiêkszym czasem dzialania procesu

            // The pie series keeps its points between calls, so the eight values are set back to
            // zero before being summed again.
            for (int i = 0; i < 8; i++)                                                 //przejdŸ przez wszystkie elementy wykresu     
                chartH.Series["chartData"].Points[i].YValues[0] = 0;                    //wyzeruj je (na potrzeby ponownego przeliczenia wykresu)

            foreach (DateTime begin in mainFrm.userProc[procKeyName].logi.Keys)         //przejdŸ przez listê logów procesu
            {
                idx = indexFromHour(begin.Hour);                                        //pobierz indeks pocz¹tku okresu pocz¹tkowego
                // The period start in hours, from 0 to 21 in steps of 3. The point index idx moves
                // in step with it.
                int okres = idx * 3;                                                    //jeden indeks to przedzia³ 3 godz., tutaj wyznaczamy pocz¹tek okresu w godzinach
                
                if (begin > mainFrm.userProc[procKeyName].logi[begin])                  //proces wci¹¿ pracuje, ustaw czas koñca na now¹ datê
                    end = DateTime.Now;

                else end = mainFrm.userProc[procKeyName].logi[begin];                   //wpp. na datê koñcow¹ z logów

                //a teraz sprawdŸ czy data pocz¹tku w logu i data koñca w logu s¹ w tym samym dniu
                if (begin.Date == end.Date)                                             //jeœli data pocz¹tku jest taka sama jak data koñca
                {
                    // Adds one period per pass, from the start's period onward. It stops after the
                    // period holding the stop time. If the stop falls exactly on a period edge
                    // such as 12:00:00, the period that begins there is skipped.
                    while (true)                                                        //pêtla
                    {
                        chartH.Series["chartData"].Points[idx++].YValues[0] += czasDzialania(begin, end, okres); //dodaj do wartoœci w przedziale przedzia³ wyliczony z czasu funkcji
                        okres += 3;                                                     //zwiêksz okres o 3 (kolejny przedzia³)
                        if (okres >= end.Hour)                                          //jeœli okres dosiêgn¹³ godziny koñcowej
                        {
                            if (okres != end.Hour) break;                               //okres nie jest równy godzinie koñcowej wskazywanej przez obiekt DateTime, wyjdŸ
                            // Only minutes and seconds are checked, so a stop at hh:00:00.500
                            // counts as being exactly on the hour.
                            if (end.Minute + end.Second <= 0)                           //jeœli minuty i sekundy s¹ równe 0, wyjdŸ
                                break;                                                  //wyjdŸ                        
                        }

                    }
                }
                else                                                                    //wpp. data pocz¹tku jest w innym dniu ni¿ data koñca
                {
                    // First day: every period from the start's period up to 24:00. Passing
                    // midnight with true makes czasDzialania count up to the end of the day.
                    do                                                                  //dodaj czas dzia³ania procesu w przedzia³ach do pó³nocy
                    {
                        chartH.Series["chartData"].Points[idx++].YValues[0] += czasDzialania(begin, new DateTime(begin.Year, begin.Month, begin.Day, 0, 0, 0), okres, true);
                        okres += 3;                                                     //zwiêksz okres pocz¹tkowy o przesuniêcie
                    } while (okres < 24);                                               //pêtla wyjdzie kiedy okres pocz¹tkowy osi¹gnie 24

                    // Full days between start and stop add 3 h to every period. They are counted
                    // between the two dates, so a run over a month's end counts them too.
                    for (int i = 1; i < (end.Date - begin.Date).Days; i++)                 //ka¿dy dzieñ od pocz¹tku do koñca pomiêdzy nimi
                        for (int j = 0; j < 8; j++)                                     //przejdŸ przez ka¿dy z przedzia³ów
                            chartH.Series["chartData"].Points[j].YValues[0] += 3;       //i powiêksz ka¿dy o 3 godziny

                    // Last day: periods from 00:00 up to the stop time. Only the time of day of
                    // the DateTime passed in is used, so its date does not matter.
                    okres = 0;                                                          //okres pocz¹tkowy to znów 0
                    idx = 0;                                                            //i indeks pocz¹tkowy

                    do                                                                  //dodaj czas dzia³ania procesu od pó³nocy do jego koñca
                    {
                        chartH.Series["chartData"].Points[idx++].YValues[0] += czasDzialania(new DateTime(begin.Year, begin.Month, begin.Day, 0, 0, 0), end, okres, false);

                        okres += 3;                                                     //zwiêksz okres pocz¹tkowy o przesuniêcie
                    } while (okres < end.Hour || (okres == end.Hour && (end.Minute + end.Second) > 0));
                }

            }

            sum = 0;                                                                    //suma na potrzeby dalszych obliczeñ

            for (int i = 0; i < 8; i++)                                                 //dla wszystkich elementów wykresu
            {
                // The values are in hours. The tooltip becomes "range - time", for example
                // "09.00-12.00 - 0d 2h 30m 0s".
                TimeSpan tS = TimeSpan.FromHours(chartH.Series["chartData"].Points[i].YValues[0]);          //w czas 
                chartH.Series["chartData"].Points[i].ToolTip = chartH.Series["chartData"].Points[i].LegendText + " - " + formatujCzas(tS); //w tooltip ustaw "przedzia³ - czas"
                chartH.Series["chartData"].Points[i].AxisLabel = chartH.Series["chartData"].Points[i].ToolTip.Replace(" - ", "\n");         //ustaw tak¿e w etykiecie punktu przedzia³ i czas
                sum += chartH.Series["chartData"].Points[i].YValues[0];                 //suma+= wartoœci pola
            }

            for (int i = 0; i < 8; i++)                                                 //dla wszystkich elementów wykresu
            {                                                                           //tutaj przedzia³y oscylujce w okolicy 0 zostan¹ wyszczególnione bez etykiety
                // Slices with less than 1% of the total lose their outside label, so near-empty
                // slices do not crowd the pie with labels.
                if (chartH.Series["chartData"].Points[i].YValues[0] / sum < 0.01)       //jeœli udzia³ przedzia³u jest mniejszy ni¿ 1%
                    chartH.Series["chartData"].Points[i].AxisLabel = "";                //to ustaw w etykietach pusty ci¹g znaków
            }

            //wyliczanie najwiêkszej wartoœci suma
            largest = 0;                                                                //wartopœæ najwiêkszego okresu na wykresie dziennym
            largestR = "";                                                              //przedzia³ na wykresie od najwiêkszym czasem trwania procesu

            // Strict ">" keeps the earliest period when there is a tie. If every value is 0,
            // largestR stays empty.
            for (int i = 1; i <= 8; i++)                                                //od 1 do 8 (nie mo¿e wystpi¹æ wyj¹tek index out of range)
            {
                tmp = chartH.Series["chartData"].Points[i - 1].YValues[0];              //wstaw wartoœæ punktu na wykresie tymczasowej zmiennej

                if (tmp > largest)                                                      //jeœli aktualna wartoœæ jest wiêksz¹ od przechowywanej w largest
                {
                    largest = tmp;                                                      //to wstaw (nadpisz) w largest
                    largestR = chartH.Series["chartData"].Points[i - 1].ToolTip;        //ustaw tekst intvalu z zapisanym punktem wykresu
                }
            }

            lblMaxPraca.Text = "The longest uptime is between:";                        //zmieñ komunikat na zawieraj¹cy najd³u¿szy okres uptime pe³nej doby
            // The tooltip is split at " - " so the range and its time show on two lines.
            lblMaxPracaVal.Text = largestR.Replace(" - ", "\n");                        //wstaw najwiêkszy okres w lableMaxPracaVal
        }

        //Tworzy wykres dzienny
        private void wykresDzienny()
        {
            chart.ChartAreas["chartArea"].Axes[0].Title = "Days";
            chart.ChartAreas["chartArea"].Axes[1].Title = "Uptime [min]";

            // cbList.Text is in "MM-yyyy" form, so tmp[0] is the month and tmp[1] is the year.
            string[] tmp = cbList.Text.Split(new char[]{'-'});                          //pobierz z combo miesiac w postaci mm-yyyy
            chart.Series["chartData"].Points.Clear();                                   //wyczyœæ wykres

            // One point per day of the selected month, so point index day-1 belongs to that day.
            // The values are minutes.
            for (int day = 1; day <= DateTime.DaysInMonth(int.Parse(tmp[1]), int.Parse(tmp[0])); day++) //dla wszystkich dni w wybranym miesiacu
                chart.Series["chartData"].Points.AddXY(day, 0d);                        //ustaw naznacz je jako zero (dla wykresu)

            DateTime dateM;                                                             //tu zostanie umieszczona data pocz¹tku miesi¹ca
            DateTime end;                                                               //date end => data koncowa które zmienimy pózniej trochê
            DateTime begin;                                                             //data startu momentu
            double tmpV;                                                                //zmienna pomocnicza
            double maxVal;                                                              //wartoœæ najwiêkszego dnia z wykresu

            dateM = new DateTime(int.Parse(tmp[1]), int.Parse(tmp[0]), 1);              //ustal datê na podstawie tego co pobra³eœ wy¿ej
            foreach (DateTime datek in mainFrm.userProc[procKeyName].logi.Keys)         //przejdŸ przez logi procesu
            {
                begin = datek;                                                          //to bêdzie pocz¹tek wiêc przypisz

                if (begin > mainFrm.userProc[procKeyName].logi[begin])                  //proces wci¹¿ pracuje, ustaw czas koñca na now¹ datê
                    end = DateTime.Now;

                else end = mainFrm.userProc[procKeyName].logi[begin];                   //wpp. na datê koñcow¹ z logów

                // A run that began before the selected month but ends in or after it is moved to
                // start at 00:00 on the 1st. Its part inside the month is then counted.
                if (end.Date >= dateM.Date && begin.Date < dateM.Date)                  //jeœli koñcowa data jest >= dateM (pocz¹tku miesi¹ca) i data pocz¹tku jest < ni¿ data pocz¹tku                          
                    begin = dateM;                                                      //ustaw pocz¹tek na ¿yczenie

                // Runs that start in another month after this step are left out of the chart.
                if (begin.Month == dateM.Month && begin.Year == dateM.Year)             //jeœli miesi¹c pocz¹tku i miesi¹c wykresu s¹ równe, to liczymy dalej
                {
                    if (begin.Date == end.Date)                                         //jeœli data pocz¹tku i koñca procesu s¹ takie same
                    {
                        chart.Series["chartData"].Points[begin.Day - 1].YValues[0] += (end - begin).TotalMinutes;   //wstaw na wykres wartoœæ w postaci Uptime w [min]
                        chart.Series["chartData"].Points[begin.Day - 1].Label = string.Format("{0:0.0}h", chart.Series["chartData"].Points[begin.Day - 1].YValues[0] / 60);   //etykieta godzin
                    }
                    else                                                                //wpp. proces dzia³a³ przez kilka dni
                    {
                        // 1440 is the number of minutes in a day. For example, a start at 18:00
                        // adds 1440 - 1080 = 360 min to its first day.
                        double tmD = 1440 - begin.TimeOfDay.TotalMinutes;               //minuty od pocz¹tku procesu do koñca dnia pocz¹tkowego
                        chart.Series["chartData"].Points[begin.Day - 1].YValues[0] += tmD;  //wykres
                        chart.Series["chartData"].Points[begin.Day - 1].Label = string.Format("{0:0.0}h", chart.Series["chartData"].Points[begin.Day - 1].YValues[0] / 60); //etykieta godz.

                        // The last day filled is the day before the stop when the stop is in the
                        // same month. Otherwise it is the last day of the month.
                        for (int day = end.Month == begin.Month && end.Year == begin.Year ? end.Day - 1 : DateTime.DaysInMonth(begin.Year, begin.Month), i = begin.Day + 1; i <= day; i++)   //dodaæ ca³e dni miedzy poczatkowym a koncowym jako ca³odobowa sessja
                        {   //wykres i etikiety
                            // Whole days are set to 1440 rather than added to, so overlapping runs
                            // cannot push a day above 24 h.
                            chart.Series["chartData"].Points[i - 1].YValues[0] = 1440;
                            chart.Series["chartData"].Points[i - 1].Label = "24h";
                        }

                        if (end.Month == begin.Month && end.Year == begin.Year)         //jeœli data pocz¹tku i koñca s¹ w jednym miesi¹cu, to dzieñ koñca jest na wykresie
                        {   //wykres i etykiety
                            double passed = end.TimeOfDay.TotalMinutes;                 //minuty od pó³nocy do koñca procesu
                            // The stop day is set, not added to, so it holds the minutes from
                            // midnight to the stop. Any earlier value for that day is replaced.
                            chart.Series["chartData"].Points[end.Day - 1].YValues[0] = passed;
                            chart.Series["chartData"].Points[end.Day - 1].Label = string.Format("{0:0.0}h", chart.Series["chartData"].Points[end.Day - 1].YValues[0] / 60);
                        }
                    }
                }
            }

            maxVal = 0;                                                                 //wartoœæ najwiêkszego dnia z wykresu

            for(int i = 1; i <= DateTime.DaysInMonth(int.Parse(tmp[1]), int.Parse(tmp[0])); i++)    //przejdŸ przez wszystkie dni miesi¹ca
            {
                tmpV = chart.Series["chartData"].Points[i - 1].YValues[0];              //tmporalnie wstaw wartoœæ punku wykresu
                if (tmpV > maxVal)                                                      //jeœli wartoœæ wiêksza od przechowywanej w maxVal
                    maxVal = tmpV;                                                      //podmieñ j¹ w maxVal
            }

            // The value is converted from minutes.
            TimeSpan t = TimeSpan.FromMinutes(maxVal);                                  //daj je w postaci czas do lblPMaxPracaVal
            lblMaxPraca.Text = "The longest uptime during a day:";                      //zmieñ tekst etykiety

            // 1440 min becomes a TimeSpan of 1 day and 0 hours. Without this case it would read
            // "0h 0m 0s".
            if (t.Days == 1)                                                            //jeœli wartoœæ to 1 dzieñ. wpp uptime callego dnia jest żle liczone
                lblMaxPracaVal.Text = "24h 0m";                                         //tu wysztloje 1 dzieñ 
            else lblMaxPracaVal.Text = string.Format("{0}h {1}m {2}s", t.Hours, t.Minutes, t.Seconds);   //ustawiona wartoœci w postaci h m s
        }

        //Tworzy wykres miesiêczny
        private void wykresMiesieczny()
        {
            chart.ChartAreas["chartArea"].Axes[0].Title = "Months";
            chart.ChartAreas["chartArea"].Axes[1].Title = "Uptime [h]";
            chart.Series["chartData"].Points.Clear();                                   //wyczyœæ wykres

            // Twelve points, so point index month-1 belongs to that month. The values are hours.
            for (int month = 1; month <= 12; month++)                                   //tworzenie wykresu jak w wykresie dziennym
                chart.Series["chartData"].Points.AddXY(month, 0d);

            int year;                                                                   //rok
            DateTime end, begin;                                                        //przeka¿ kursor koñcowy, i pocz¹tkowy

            double maxVal, tV;                                                          //maxymalna wartoœæ w wykresie, tymczasowa
            TimeSpan t;                                                                 //tymczasowe czasy

            // In yearly mode cbList holds plain "yyyy" text.
            year = int.Parse(cbList.Text);                                              //rok bierzemy z combo

            foreach(DateTime datek in mainFrm.userProc[procKeyName].logi.Keys)          //przejdŸ przez logi procesu
            {
                begin = datek;                                                          //d to bêdzie pocz¹tek wiêc przypisz

                if (begin > mainFrm.userProc[procKeyName].logi[begin])                  //proces wci¹¿ pracuje, ustaw czas koñca na now¹ datê
                    end = DateTime.Now;

                else end = mainFrm.userProc[procKeyName].logi[begin];                   //wpp. na datê koñcow¹ z logów

                // A run that began before the selected year but reaches into it is moved to start
                // at 00:00 on 1 January.
                if (end.Date.Year >= year && begin.Date.Year < year)                  //jeœli rok koñcowy jest >= wybranego roku i rok pocz¹tku jest < ni¿ wybrany rok                          
                    begin = new DateTime(year, 1, 1);                                                      //ustaw pocz¹tek na ¿yczenie

                if(begin.Year == year)                                                  //jeœli rok pocz¹tku i rok wykresu s¹ równe, to liczymy dalej
                {
                    if(begin.Date.Month == end.Date.Month && begin.Date.Year == end.Date.Year)  //data pocz¹tku i data koñca s¹ w tym samym roku oraz miesi¹cu
                    {
                        chart.Series["chartData"].Points[begin.Month - 1].YValues[0] += (end - begin).TotalHours;   //ustaw wartoœæ na wykresie jako palicznoe czsu od begin do end w godzinach
                        chart.Series["chartData"].Points[begin.Month - 1].Label = string.Format("{0:0.0}d", chart.Series["chartData"].Points[begin.Month - 1].YValues[0] / 24); //etykija wykresu i wartoœci
                    }
                    else                                                                //wpp. miesi¹ca nie s¹ równe
                    {
                        // Hours left in the start month. For example, 30 days with a start at 10th
                        // 06:00 gives 720 - 216 - 6 = 498 h.
                        double tmD = (24 * DateTime.DaysInMonth(begin.Year, begin.Month) - (begin.Day - 1) * 24 - begin.TimeOfDay.TotalHours);       //godziny do koñca miesi¹ca pocz¹tkowego
                        chart.Series["chartData"].Points[begin.Month - 1].YValues[0] += tmD;    //ustaw wartoœci
                        chart.Series["chartData"].Points[begin.Month - 1].Label = string.Format("{0:0.0}d", chart.Series["chartData"].Points[begin.Month - 1].YValues[0] / 24); //etykiety

                        // The last month filled is the one before the stop month when both are in
                        // the same year. Otherwise it is December.
                        for(int i = end.Year == begin.Year ? end.Month - 1: 12, month = begin.Month + 1; month <= i; month++)  //miesi¹ce pomiêdzy ustaw jako ca³e
                        {
                            // Whole months are set to their full length in hours, for example 720
                            // h for a 30-day month. A later set or += replaces or adds to this
                            // value.
                            chart.Series["chartData"].Points[month - 1].YValues[0] = 24 * DateTime.DaysInMonth(begin.Year, month);  //ustaw wykres w przekrzaczonej iloœci miesiêcy
                            chart.Series["chartData"].Points[month - 1].Label = DateTime.DaysInMonth(begin.Year, month).ToString() + "d";  //i etykiety
                        }
                            
                        if(end.Year == begin.Year)                                      //jeœli koñcowy miesi¹ca to ten sam rok co pocz¹tkowy
                        {
                            // Hours from the 1st at 00:00 up to the stop. For example, the 3rd at
                            // 12:00 gives 2*24 + 12 = 60 h.
                            double tmT = (end.Day - 1) * 24 + end.TimeOfDay.TotalHours; //oblicz godziny w miesi¹cu koñcowym
                            chart.Series["chartData"].Points[end.Month - 1].YValues[0] = tmT;   //wstaw na wykres
                            chart.Series["chartData"].Points[end.Month - 1].Label = string.Format("{0:0.0}d", chart.Series["chartData"].Points[end.Month - 1].YValues[0] / 24);
                        }
                    }
                }
            }

            maxVal = 0;                                                                 //maxymalna wartoœæ w wykresie tymczasowa

            for (int month = 1; month <= 12; month++)                                   //wyszukaj najwiêksz¹ wartoœæ na wykresie
            {
                tV = chart.Series["chartData"].Points[month - 1].YValues[0];
                if (tV > maxVal)
                    maxVal = tV;
            }

            // The value is converted from hours, so days show in the "d" part of the formatted
            // text.
            t = TimeSpan.FromHours(maxVal);                                             //wstaw wartoœæ maxymaln¹ na obliczeniach jako czas
            lblMaxPraca.Text = "The longest uptime during a month:";                    //zmieñ tekst komunikatu lblPMaxPraca

            lblMaxPracaVal.Text = formatujCzas(t);                                      //daj wartoœæ sformatowan¹ lblPMaxPracaVal
        }

        //Zadarzenie na rodiobuttonach typu wykresu
        private void rbMiesieczny_CheckedChanged(object sender, EventArgs e)
        {          
            // All three radio buttons share this handler, and a switch raises it once for the
            // unchecked button and once for the checked one. Only the checked call goes on, so
            // each chart is drawn once.
            if (!(sender as RadioButton).Checked) return;                               //jeœli radiobutton zosta³ odznaczony, wyjdŸ

            // The hourly chart has no month or year to pick, so the combo box and its label are
            // hidden then.
            lblCB.Visible = cbList.Visible = rbMiesieczny.Checked
                                          || rbDzienny.Checked;                         //jeœli rbMiesieczny lub rbDzienny jest zaznaczony - w przeciwnym wypadku etykieta i combo s¹ ukryte

            // With the combo box hidden, the labels move up by 51 px to close the gap.
            lbl1.Top = rbMiesieczny.Checked || rbDzienny.Checked ? 56 : 5;             //przesuñ etykiety
            lblMaxLife.Top = rbMiesieczny.Checked || rbDzienny.Checked ? 70 : 21;
            lblMaxPraca.Top = rbMiesieczny.Checked || rbDzienny.Checked ? 98 : 47;
            lblMaxPracaVal.Top = rbMiesieczny.Checked || rbDzienny.Checked ? 112 : 63;

            chart.Visible = rbMiesieczny.Checked || rbDzienny.Checked;                  //to samo z naszymi kontrolkami na wykres
            chartH.Visible = !chart.Visible;
                                                     
            if (rbMiesieczny.Checked)                                                   //jeœli miesiêczny zaznaczony
            {
                lblCB.Text = "Select a year:";                                          //label na wykresach - wybierz rok
                // The list is refilled before the chart, because the chart reads the selected
                // text, which must be a year here.
                zaladujListeLat();                                                      //zaladuj listê lat
                wykresMiesieczny();
            }
            else if(rbDzienny.Checked)                                                  //jeœli dzienny zaznaczony
            {
                lblCB.Text = "Select a month:";                                         //label na wykresach - wybierz miesi¹c
                // The list is refilled before the chart, because the chart reads the selected
                // text, which must be "MM-yyyy" here.
                zaladujListeMiesiecy();                                                 //zaladuj listê miesiêcy
                wykresDzienny();                                                        //stwórz ten wykres
            }
            else
            {
                lblCB.Text = "Select hours:";                                           //label na wykresie - wybierz godzinê
                wykresGodzinny();                                                       //stwórz taki wykres
            }
        }

        //Zdarzenie zmiany kombaja z datami
        private void cbList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo box is visible only for the monthly and daily charts, so any other state
            // draws the daily chart.
            if (rbMiesieczny.Checked)                                                   //jeœli miesieczny wykres
                wykresMiesieczny();                                                     //przelicz wykres miesiêczny
            else
                wykresDzienny();                                                        //wpp. przelicz wykres dzienny
        }
    }
}
