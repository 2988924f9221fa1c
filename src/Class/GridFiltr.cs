using System.ComponentModel;
using System.Runtime.CompilerServices;
using Soneta.Types;

namespace ModułWindykacja.Class
{
    /// <summary>
    /// Filter of the receivables grid, bound both ways to its filter editors. The defaults show
    /// today's open receivables of every amount.
    /// </summary>
    public class GridFiltr : INotifyPropertyChanged
    {
        private string _typIndeks;
        private Date _data = Date.Today;
        private Date? _okresOd;
        private Date _okresDo = Date.Today;
        private decimal _kwotaWiekszaOd;

        public event PropertyChangedEventHandler PropertyChanged;

        public string TypIndeks { get => _typIndeks; set => Set(ref _typIndeks, value); }

        /// <summary>The as-of day: rows settled on or before it count as settled.</summary>
        public Date Data { get => _data; set => Set(ref _data, value); }

        /// <summary>Start of the period of the receivables' dates; null means no lower bound.</summary>
        public Date? OkresOd { get => _okresOd; set => Set(ref _okresOd, value); }

        /// <summary>End of the period of the receivables' dates.</summary>
        public Date OkresDo { get => _okresDo; set => Set(ref _okresDo, value); }

        /// <summary>When above zero, only customers whose receivable exceeds it are kept.</summary>
        public decimal KwotaWiekszaOd { get => _kwotaWiekszaOd; set => Set(ref _kwotaWiekszaOd, value); }

        private void Set<T>(ref T field, T value, [CallerMemberName] string name = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value)) return;
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
