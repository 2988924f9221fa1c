using ModułWindykacja.Model.Enums;
using Soneta.Kasa;

namespace ModułWindykacja.Forms;

public partial class ProcesWindykacjaForm : MitForm
{
    /// <summary>
    /// After a stage change, shows the case as it is now: the stages grid, the bound editors and
    /// the stage tab of the current stage.
    /// </summary>
    private void RefreshEtapyTab()
    {
        gridEtapy.DataSource = Proces.EtapyProcesu;
        gridEtapy.RefreshDataSource();
        bindingSource.ResetBindings(false);
        bindingSource2.ResetBindings(false);
        // A binding through a stage (e.g. "ZakoczonoEtap.Umorzono") keeps the stage its source gave
        // it first (so under Mono); such bindings move to a new source to show a stage added since.
        var zrodlo = new BindingSource(Proces, "");
        var bindowane = GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
            .Select(f => f.GetValue(this)).OfType<IBindableComponent>();
        foreach (var c in bindowane)
            foreach (var b in c.DataBindings.Cast<Binding>().Where(b => b.DataSource != bindingSource2 && b.BindingMemberInfo.BindingPath != "").ToList())
            {
                c.DataBindings.Remove(b);
                c.DataBindings.Add(b.PropertyName, zrodlo, b.BindingMemberInfo.BindingMember, true, b.DataSourceUpdateMode);
            }
        xtraTabPanelEtapy.SelectedTabPageIndex = Proces.BiezacyEtapPageIndex;
    }

    /// <summary>
    /// Records the case's stage on the host's settlement-index rows of its documents (the
    /// WINDYKACJA feature; empty on unlinked rows) and saves the host session.
    /// </summary>
    private void SaveFeaturesWindykacjaRozrachunekIdx(EtapyWindykacjiEnum etap)
    {
        var s = _context.Login.CreateSession(false, false);
        var kasa = KasaModule.GetInstance(s);
        using (var t = s.Logout(true))
        {
            foreach (var link in Proces.ProcesRozrachunek)
            {
                kasa.RozrachunkiIdx[link.RozrachumekWind.Id].Features["WINDYKACJA"] = link.Aktywny ? Model.Tools.Enums.StringValueOf(etap) : "";
            }
            t.Commit();
        }
        s.Save();
    }
}
