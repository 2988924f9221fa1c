// Plain stand-in of the ERP host's value types (Soneta.Types): only the members the add-on calls.
using System;
using System.ComponentModel;
using System.Globalization;

namespace Soneta.Types
{
    /// <summary>A calendar day without time (its converter lets WinForms bindings edit it as text).</summary>
    [TypeConverter(typeof(DateConverter))]
    public struct Date : IComparable<Date>, IEquatable<Date>, IComparable
    {
        private readonly DateTime d;
        public Date(int year, int month, int day) { d = new DateTime(year, month, day); }
        private Date(DateTime t) { d = t.Date; }

        public static Date Today => new Date(DateTime.Today);
        public static Date Now => Today;
        public static readonly Date MaxValue = new Date(DateTime.MaxValue);
        public static readonly Date MinValue = new Date(DateTime.MinValue);
        internal int Year => d.Year;

        public static Date Parse(string s)
        {
            DateTime t;
            return DateTime.TryParse(s, out t) ? new Date(t) : new Date(DateTime.Parse(s, CultureInfo.InvariantCulture));
        }

        public static Date operator +(Date a, int days)
        {
            if (days > 0 && (DateTime.MaxValue - a.d).TotalDays < days) return MaxValue;
            if (days < 0 && (a.d - DateTime.MinValue).TotalDays < -days) return MinValue;
            return new Date(a.d.AddDays(days));
        }
        public static Date operator -(Date a, int days) => a + -days;
        public static int operator -(Date a, Date b) => (int)(a.d - b.d).TotalDays;
        public static bool operator ==(Date a, Date b) => a.d == b.d;
        public static bool operator !=(Date a, Date b) => a.d != b.d;
        public static bool operator <(Date a, Date b) => a.d < b.d;
        public static bool operator >(Date a, Date b) => a.d > b.d;
        public static bool operator <=(Date a, Date b) => a.d <= b.d;
        public static bool operator >=(Date a, Date b) => a.d >= b.d;
        public static implicit operator DateTime(Date a) => a.d;
        public static implicit operator Date(DateTime t) => new Date(t);

        public int CompareTo(Date other) => d.CompareTo(other.d);
        public int CompareTo(object obj) => obj is Date o ? CompareTo(o) : 1;
        public bool Equals(Date other) => d == other.d;
        public override bool Equals(object obj) => obj is Date o && Equals(o);
        public override int GetHashCode() => d.GetHashCode();
        public override string ToString() => d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
    }

    public class DateConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) =>
            sourceType == typeof(string) || sourceType == typeof(DateTime) || base.CanConvertFrom(context, sourceType);
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) =>
            destinationType == typeof(DateTime) || base.CanConvertTo(context, destinationType);
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) =>
            value is string s ? Date.Parse(s) : value is DateTime t ? (Date)t : base.ConvertFrom(context, culture, value);
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) =>
            value is Date d && destinationType == typeof(DateTime) ? (DateTime)d : base.ConvertTo(context, culture, value, destinationType);
    }

    /// <summary>A closed range of days.</summary>
    public class FromTo
    {
        public FromTo(Date from, Date to) { From = from; To = to; }
        public Date From { get; }
        public Date To { get; }
        internal bool Contains(Date day) => From <= day && day <= To;
        public override string ToString() => From + "..." + To;
    }

    /// <summary>An amount of money (the host's currency code is not kept).</summary>
    public struct Currency : IComparable<Currency>, IEquatable<Currency>, IComparable
    {
        public Currency(decimal value) { Value = value; }
        public decimal Value { get; }

        public static Currency Parse(string s)
        {
            decimal v;
            return new Currency(decimal.TryParse(s, out v) ? v : decimal.Parse(s, CultureInfo.InvariantCulture));
        }

        public static implicit operator Currency(decimal v) => new Currency(v);
        public static explicit operator decimal(Currency c) => c.Value;
        public static Currency operator +(Currency a, Currency b) => new Currency(a.Value + b.Value);
        public static Currency operator -(Currency a, Currency b) => new Currency(a.Value - b.Value);
        public static Currency operator -(Currency a) => new Currency(-a.Value);
        public static Currency operator *(Currency a, decimal b) => new Currency(a.Value * b);
        public static Currency operator /(Currency a, decimal b) => new Currency(a.Value / b);
        public static bool operator ==(Currency a, Currency b) => a.Value == b.Value;
        public static bool operator !=(Currency a, Currency b) => a.Value != b.Value;
        public static bool operator <(Currency a, Currency b) => a.Value < b.Value;
        public static bool operator >(Currency a, Currency b) => a.Value > b.Value;
        public static bool operator <=(Currency a, Currency b) => a.Value <= b.Value;
        public static bool operator >=(Currency a, Currency b) => a.Value >= b.Value;

        public int CompareTo(Currency other) => Value.CompareTo(other.Value);
        public int CompareTo(object obj) => obj is Currency o ? CompareTo(o) : 1;
        public bool Equals(Currency other) => Value == other.Value;
        public override bool Equals(object obj) => obj is Currency o && Equals(o);
        public override int GetHashCode() => Value.GetHashCode();
        public override string ToString() => Value.ToString("0.00");
    }
}
