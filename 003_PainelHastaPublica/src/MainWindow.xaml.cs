/*
 * Shows a lot's items on a page that scrolls two lists by itself. Item descriptions move
 * vertically in itensControladosStackPanel, and suspended items move horizontally as one line of
 * text in textBlockItensSustados. On each tick, a 50 ms DispatcherTimer asks the RotateConfig
 * stored under each list's name in RotateConfigs for the next offset. Callers fill the page
 * through AddDescricaoBem and AddItemSustado, and each of these re-measures its panel so the
 * scroll viewer knows the new extent.
 */
using PainelHastaPublica.Lib.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;

namespace PainelHastaPublica
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>

    public partial class MainWindow : Page
    {
        /// <summary>
        /// Drives both scroll animations. Its 50 ms interval matches MillisecondsPerTick in both
        /// configs, and the per-second speeds in RotateConfigs hold only while the two agree.
        /// </summary>
        DispatcherTimer scrollTimer;

        int first = 0;

        /// <summary>
        /// Keyed by list name. scrollTimer_Elapsed looks up "itensControlados" and "itensSustados",
        /// so both keys must exist before the first tick.
        /// </summary>
        public Dictionary<string, RotateConfig> RotateConfigs = new Dictionary<string, RotateConfig>();

        public MainWindow()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            scrollTimer = new DispatcherTimer();
            scrollTimer.Interval = TimeSpan.FromMilliseconds(50);
            scrollTimer.Tick += new EventHandler(scrollTimer_Elapsed);
            scrollTimer.Start();
            // The timer is started first, but Tick runs on this same dispatcher thread and cannot
            // fire until this handler returns, so the configs are in place in time.
            ConfigureRotatios();


            OrganizeItensControlados();
            OrganizeItensSustados();
        }

        /// <summary>
        /// Descriptions move 1.5 per 50 ms tick (30 per second), bounce at each end and pause about
        /// one second (the default StopSeconds) at every turn. Suspended items move 1.75 per tick,
        /// never pause and jump back to offset 0 after reaching the end, because CanReverse is
        /// false.
        /// </summary>
        void ConfigureRotatios()
        {
            //Configura os movimento dos nomes dos bem
            RotateConfigs.Add("itensControlados", new RotateConfig()
            {
                IsReverse = false,
                MillisecondsPerTick = 50,
                OffsetPerSecond = 30
            });

            //Configura velocidade e stop dos itens sustados.
            RotateConfigs.Add("itensSustados", new RotateConfig()
            {
                CanReverse = false,
                IsReverse = false,
                MillisecondsPerTick = 50,
                OffsetPerSecond = 35,
                StopSeconds = 0
            });
        }

        private void OrganizeItensControlados()
        {
            // ActualHeight is only valid after layout, which is why AddDescricaoBem calls
            // UpdateLayout first. For example, two texts of 80 with a separator of 2 between them
            // give a panel Height of 162.
            var totalHeight = itensControladosStackPanel.Children.Cast<FrameworkElement>().Sum(x => x.ActualHeight);
            itensControladosStackPanel.Height = totalHeight;
        }

        private void OrganizeItensSustados()
        {
            var totalWidth = itensSustadosStackPanel.Children.Cast<FrameworkElement>().Sum(x => x.ActualWidth);
            itensSustadosStackPanel.Width = totalWidth;
        }

        private void scrollTimer_Elapsed(object sender, EventArgs e)
        {
            //cria a logica do vai e volta, somar ou subtrair                   
            double atualScroll, maxValue;

            //Rotaciona os itens controlados
            var itemControladosRotate = RotateConfigs["itensControlados"];
            atualScroll = scrollItensControlados.ContentVerticalOffset;
            maxValue = scrollItensControlados.ScrollableHeight;
            scrollItensControlados.ScrollToVerticalOffset(itemControladosRotate.ResolveValue(atualScroll, maxValue));

            //Rotaciona os itens sustados
            var itemSusteadosRotate = RotateConfigs["itensSustados"];
            atualScroll = scrollItensSustados.ContentHorizontalOffset;
            maxValue = scrollItensSustados.ScrollableWidth;
            scrollItensSustados.ScrollToHorizontalOffset(itemSusteadosRotate.ResolveValue(atualScroll, maxValue));
        }

        internal void AddDescricaoBem(string item)
        {
            TextBlock txtBem = new TextBlock();
            txtBem.TextWrapping = TextWrapping.Wrap;
            txtBem.FontFamily = new FontFamily("Verdana");
            txtBem.FontSize = 29.333;
            txtBem.Foreground = (System.Windows.Media.Brush)new BrushConverter().ConvertFromInvariantString("#FF3B558D");
            txtBem.TextAlignment = TextAlignment.Center;
            txtBem.Text = item;

            // A separator goes before every item except the first, so n descriptions get n-1
            // separators. Each separator's Width is bound to the panel's Width.
            if (itensControladosStackPanel.Children.Count > 0)
            {
                Separator txtSeparator = new Separator();
                System.Windows.Data.Binding txtBinding = new System.Windows.Data.Binding("Width");
                txtBinding.Source = itensControladosStackPanel;
                txtSeparator.SetBinding(Separator.WidthProperty, txtBinding);
                itensControladosStackPanel.Children.Add(txtSeparator);
            }

            itensControladosStackPanel.Children.Add(txtBem);

            // Forces a layout pass so the new child's ActualHeight is known before the panel
            // height is summed.
            itensControladosStackPanel.UpdateLayout();
            OrganizeItensControlados();
        }

        internal void ClearDescricaoBens()
        {
            // Only removes the children. The panel's explicit Height stays until the next
            // AddDescricaoBem recomputes it.
            itensControladosStackPanel.Children.Clear();
        }

        internal void AddItemSustado(string item)
        {
            //Evitar que o array de sustados fique muito grande
            //http://www.dotnetperls.com/stringbuilder-performance
            StringBuilder str = new StringBuilder();
            str.Append(textBlockItensSustados.Text);

            // Entries are joined with " - ", so adding "A" then "B" yields "A - B". After
            // ClearItensSusteados, the next entry starts without a separator.
            if (str.Length > 0)
            {
                str.Append(" - ");
            }

            str.Append(item);

            textBlockItensSustados.Text = str.ToString();
            itensSustadosStackPanel.UpdateLayout();
            OrganizeItensSustados();
        }

        internal void ClearItensSusteados()
        {
            textBlockItensSustados.Text = "";
        }

        void ChangeProperty(string propertyName, string propertyValue)
        {
        }
    }
}
