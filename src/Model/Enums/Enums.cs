using ModułWindykacja.Model.Tools;

namespace ModułWindykacja.Model.Enums;

/// <summary>
/// Stages of a collection case in their order; the value is also the index of the stage's tab.
/// </summary>
public enum EtapyWindykacjiEnum
{
    [StringValue("Przedsądowe wezwanie do zapłaty")] PrzedsadoweWezwanieDoZaplaty = 0,
    [StringValue("Przekazanie do kancelarii")] PrzekazanieDoKancelarii = 1,
    [StringValue("Nakaz zapłaty nieprawomocny")] NakazZaplatyNieprawomocny = 2,
    [StringValue("Nakaz zapłaty prawomocny")] NakazZaplatyPrawomocny = 3,
    [StringValue("Przekazanie do komornika")] PrzekazaniedoKomornika = 4,
    [StringValue("Zamknięcie")] Zamkniecie = 5,
}

/// <summary>
/// Active cases are the open ones; a closed case (Zakonczona) is inactive.
/// </summary>
public enum StatusProcesuWindykacji
{
    [StringValue("Aktywny")] Aktywny = 0,
    [StringValue("Nieaktywny")] Nieaktywny = 1,
}
