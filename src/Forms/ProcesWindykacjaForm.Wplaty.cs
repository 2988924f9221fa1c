/*
 * Shows the payments and totals for one case, loaded by id, in a partial form. The constructor
 * opens its own session and loads the case before Initialize runs. OdswierzWplaty collects the
 * settlements of the case's active documents through a separate login session. It sums them into
 * KwotaSplacona, saves the case, and fills five tabs' editors and grids with the same list and
 * totals. OdswierzKwotaRazem reloads each linked document and saves the sum of the active ones as
 * KwotaRazem.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using ModułWindykacja.Model;
using ModułWindykacja.Model.Dto;
using ModułWindykacja.Model.Entities;
using ModułWindykacja.Model.Tools;
using Soneta.Business;
using Soneta.CRM;
using Soneta.Handel;
using Soneta.Kasa;
using Soneta.Ksiega;
using Soneta.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using Enumerable = System.Linq.Enumerable;
using Application = System.Windows.Forms.Application;

namespace ModułWindykacja.Forms;

public partial class ProcesWindykacjaForm : MitForm
{
    /// <summary>
    /// True when either Aktywny01Tab or Aktywny02Tab is set on the case; being virtual, a subclass
    /// may replace the rule.
    /// </summary>
    public virtual bool AktywnyDodajDokDoProcesu => Proces.Aktywny01Tab || Proces.Aktywny02Tab;
    
    #region ctor

    public ProcesWindykacjaForm(int id, Context Cx)
    {
        InitializeComponent();
        _context = Cx;
        // This session stays with the form and serves every later load and save; Initialize is
        // called only after Session and Proces are set.
        Session = DataConnector.Instance.OpenSession();
        Proces = Model.Tools.ModelBase.SGetById<ProcesWindykacji>(id, Session);
        Initialize();
    }
    #endregion

    public void OdswierzWplaty()
    {
        var dokumenty = RozrachumekWind.LoadAllForProcesWindykacji(Session, Proces);
        gridDokumenty.DataSource = dokumenty;
        gridEtapy.DataSource = Proces.EtapyProcesu;
        
        // Payment data is read through a separate session from the login context, not through the
        // form's NHibernate Session; it is closed when the refresh ends.
        using var kasaSession = _context.Login.CreateSession(false, false);
        var kasaModule = KasaModule.GetInstance(kasaSession);
        var d = new List<WplataDto>();
        foreach (RozrachumekWind item in dokumenty)
        {
            // Only documents whose link row for this case is Aktywny add payments; if no link row
            // matches, FirstOrDefault yields null and reading Aktywny throws.
            if (Proces.ProcesRozrachunek.FirstOrDefault(x => x.ProcesWindykacji.Id == Proces.Id && x.RozrachumekWind.Id == item.Id).Aktywny)
            {
                // A missing index row for item.Id fails here.
                var daneDokumentu = kasaModule.RozrachunkiIdx[item.Id];

                // Each settlement becomes one row, so settlements of 100 and 50 add two rows and
                // 150 to the sum.
                foreach (RozliczenieSP x in daneDokumentu.Dokument.Rozliczenia)
                {
                    d.Add(new WplataDto
                    {
                        Id = x.ID,
                        Data = x.Data,
                        Numer = x.Dokument.NumerDokumentu,
                        Kwota = x.KwotaZaplaty.Value,
                        Wplata = x.Zaplata.NumerDokumentu,
                    });
                }
            }


        }

        // An empty list sums to 0, which is then saved as the paid amount.
        var suma = d.Sum(x => x.Kwota);
        // KwotaSplacona is saved with the case, so a window opened later starts from it.
        Proces.KwotaSplacona = suma;
        Proces.Save(Session);

        wplatyZaplacono01.EditValue = 
            wplatyZaplacono02.EditValue = 
                wplatyZaplacono03.EditValue = 
                    wplatyZaplacono04.EditValue =
                        wplatyZaplacono05.EditValue = suma;

        // The remaining amount is read from the case after KwotaSplacona has been updated and
        // saved.
        wplatyPozostaje01.EditValue = 
            wplatyPozostaje02.EditValue = 
                wplatyPozostaje03.EditValue =
                    wplatyPozostaje04.EditValue =
                        wplatyPozostaje05.EditValue = Proces.KworaPozostala;

        // All five grids are bound to the same list instance.
        gridWplaty01.DataSource = d;
        gridWplaty02.DataSource = d;
        gridWplaty03.DataSource = d;
        gridWplaty04.DataSource = d;
        gridWplaty05.DataSource = d;
        RefreshEtapyTab();
    }

    private void OdswierzKwotaRazem()
    {
        decimal sum = default;
        using (var itemz = Proces.ProcesRozrachunek.GetEnumerator())
            while (itemz.MoveNext())
            {
                var item = itemz.Current;
                // Refreshing reloads the document from the database, so Kwota is the stored value
                // rather than a cached one.
                Session.Refresh(item.RozrachumekWind);
                // With active documents of 200 and 300 and an inactive one of 80, KwotaRazem
                // becomes 500.
                if (Proces.ProcesRozrachunek.FirstOrDefault(x => x.ProcesWindykacji.Id == Proces.Id && x.RozrachumekWind.Id == item.RozrachumekWind.Id).Aktywny)
                {
                    sum += item.RozrachumekWind.Kwota;

                }
            }

        Proces.KwotaRazem = sum;
        Proces.Save(Session);

    }

}
