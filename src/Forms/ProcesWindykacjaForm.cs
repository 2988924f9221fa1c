#pragma warning disable CAP2006

namespace ModułWindykacja.Forms;

public partial class ProcesWindykacjaForm : MitForm
{
    #region Pola, Właściwości

    /// <summary>
    /// Public and mutable, so any code holding the form can read or replace the entity at any time.
    /// Assigning it runs no logic, so controls bound to the old entity are not refreshed by the
    /// assignment alone.
    /// </summary>
    public ModułWindykacja.Model.Entities.ProcesWindykacji Proces;

    /// <summary>
    /// Readonly means it can be assigned only in its declaration or in a constructor of this class.
    /// Later code can use the context but cannot point the form at another one.
    /// </summary>
    private readonly Soneta.Business.Context _context;
    
    /// <summary>
    /// Unlike the other binding sources, this one is public. Outside code can therefore change its
    /// DataSource or position and affect whatever is bound to it.
    /// </summary>
    public System.Windows.Forms.BindingSource bindingSource2;

    #endregion

    #region SKŁADNIKI FORMY, METODY INICJALIZUJĄCE

    /// <summary>
    /// Starts as null, so any code that disposes the form's components through this field must
    /// check for null first. Otherwise Dispose would throw a NullReferenceException.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// This is the first of two BarManager fields; barManager1 is declared separately further down.
    /// The field name matches its type name, so inside this class a bare BarManager resolves to
    /// this field, and the DevExpress type needs its full name here.
    /// </summary>
    private DevExpress.XtraBars.BarManager BarManager;
    private DevExpress.XtraBars.Bar bar1;
    /// <summary>
    /// Four dock controls (top, bottom, left and right) hold docked bars at those edges. A second
    /// set of four dock controls is declared further down.
    /// </summary>
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    /// <summary>
    /// Three large bar buttons are declared here. Any click handling is attached in code, not by
    /// these declarations.
    /// </summary>
    private DevExpress.XtraBars.BarLargeButtonItem ZapiszZamknij;
    private DevExpress.XtraBars.BarLargeButtonItem Zapisz;
    private DevExpress.XtraBars.BarLargeButtonItem Zamknij;
    /// <summary>
    /// A tab control with four pages declared after it. Which page a control appears on is set when
    /// the control is added to that page's controls, not by the order of these fields.
    /// </summary>
    private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
    private DevExpress.XtraTab.XtraTabPage ogulneTabPage;
    private DevExpress.XtraTab.XtraTabPage etapyTabPage;
    private DevExpress.XtraTab.XtraTabPage obslugaTabPage;
    private DevExpress.XtraTab.XtraTabPage dodatkoweTabPage;
    /// <summary>
    /// A LayoutControl places its child controls through LayoutControlItem objects.
    /// layoutControlGroup1 is the root group that holds those items, and emptySpaceItem fields fill
    /// gaps between them.
    /// </summary>
    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    /// <summary>
    /// kwotaRazemEdit, kwotaPozostaloEdit and kwotaSplaconoEdit are plain TextEdit controls. Any
    /// number formatting or read-only state has to be set on them explicitly.
    /// </summary>
    private DevExpress.XtraEditors.TextEdit kwotaRazemEdit;
    private DevExpress.XtraEditors.TextEdit kontrahentEdit;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    /// <summary>
    /// DateEdit editors carry a nullable date value. Code that reads them must handle an empty
    /// editor.
    /// </summary>
    private DevExpress.XtraEditors.DateEdit dateRozpoczeciaEdit;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    private DevExpress.XtraEditors.DateEdit dataKolejnejOperacjiEdit;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    private DevExpress.XtraEditors.TextEdit etapEdit;
    private DevExpress.XtraEditors.TextEdit kwotaPozostaloEdit;
    private DevExpress.XtraEditors.TextEdit kwotaSplaconoEdit;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
    private DevExpress.XtraEditors.SimpleButton otworzButton;
    /// <summary>
    /// The grid control and the grid view are separate objects. The view defines columns and row
    /// behaviour, while the control hosts the view and takes the data source.
    /// </summary>
    private DevExpress.XtraGrid.GridControl gridDokumenty;
    private DevExpress.XtraGrid.Views.Grid.GridView gridRozrachunkiView;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
    /// <summary>
    /// A second set of four dock controls, declared before barManager1. A BarManager and its dock
    /// controls are linked through properties set in code, not through where they are declared.
    /// </summary>
    private DevExpress.XtraBars.BarDockControl barDockControl3;
    private DevExpress.XtraBars.BarDockControl barDockControl4;
    private DevExpress.XtraBars.BarDockControl barDockControl2;
    private DevExpress.XtraBars.BarDockControl barDockControl1;
    /// <summary>
    /// A distinct BarManager instance from BarManager. Each has its own bars and items, so a bar
    /// item registered with one is not managed by the other.
    /// </summary>
    private DevExpress.XtraBars.BarManager barManager1;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
    /// <summary>
    /// A plain BarButtonItem, unlike the BarLargeButtonItem fields above, so it takes the regular
    /// rather than the large button style.
    /// </summary>
    private DevExpress.XtraBars.BarButtonItem drukujButton;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
    /// <summary>
    /// Binding source whose columns are declared below, from colWybrany through colId. A column
    /// shows data only once its FieldName matches a property of the bound items.
    /// </summary>
    private System.Windows.Forms.BindingSource rozrachumekWindBindingSource;
    /// <summary>
    /// Nineteen GridColumn fields. Each shows data only if it is added to a view and its FieldName
    /// names a member of the bound row type.
    /// </summary>
    private DevExpress.XtraGrid.Columns.GridColumn colWybrany;
    private DevExpress.XtraGrid.Columns.GridColumn colTyp;
    private DevExpress.XtraGrid.Columns.GridColumn colData;
    private DevExpress.XtraGrid.Columns.GridColumn colDataPierwszego;
    private DevExpress.XtraGrid.Columns.GridColumn colDataRozliczenia;
    private DevExpress.XtraGrid.Columns.GridColumn colIdDokument;
    private DevExpress.XtraGrid.Columns.GridColumn colDokumentType;
    private DevExpress.XtraGrid.Columns.GridColumn colDoRozliczenia;
    private DevExpress.XtraGrid.Columns.GridColumn colKwota;
    private DevExpress.XtraGrid.Columns.GridColumn colKwotaRozliczona;
    private DevExpress.XtraGrid.Columns.GridColumn colNumer;
    private DevExpress.XtraGrid.Columns.GridColumn colIdPodmiot;
    private DevExpress.XtraGrid.Columns.GridColumn colPodmiotType;
    private DevExpress.XtraGrid.Columns.GridColumn colTermin;
    private DevExpress.XtraGrid.Columns.GridColumn colTerminPlanowany;
    private DevExpress.XtraGrid.Columns.GridColumn colZwrot;
    private DevExpress.XtraGrid.Columns.GridColumn colProcesWindykacji;
    private DevExpress.XtraGrid.Columns.GridColumn colContext;
    private DevExpress.XtraGrid.Columns.GridColumn colId;
    /// <summary>
    /// Two further text editors, each paired with its own LayoutControlItem, which puts it into a
    /// layout.
    /// </summary>
    private DevExpress.XtraEditors.TextEdit numerEdit;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    private DevExpress.XtraEditors.TextEdit sygnaturaAktEdit;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
    /// <summary>
    /// A second layout control with its own root group. Items in one layout control cannot be
    /// placed into the other's groups.
    /// </summary>
    private DevExpress.XtraLayout.LayoutControl layoutControl2;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
    /// <summary>
    /// Grid paired with etapyProcesuBindingSource by its position in the declarations. Its view,
    /// gridView2, is a separate field.
    /// </summary>
    private DevExpress.XtraGrid.GridControl gridEtapy;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
    /// <summary>
    /// Binding source declared next to gridEtapy and its view; the columns declared near the end of
    /// the field list carry the suffix 1 on names that repeat earlier ones.
    /// </summary>
    private System.Windows.Forms.BindingSource etapyProcesuBindingSource;
    /// <summary>
    /// A second tab control. Six XtraTabPage fields, tab01 to tab06, follow it, declared in the
    /// order 01, 04, 05, 06, 02, 03. Tab order on screen comes from the order pages are added to
    /// the control, not from declaration order.
    /// </summary>
    private DevExpress.XtraTab.XtraTabControl xtraTabPanelEtapy;
    private DevExpress.XtraTab.XtraTabPage tab01;
    private DevExpress.XtraTab.XtraTabPage tab04;
    private DevExpress.XtraTab.XtraTabPage tab05;
    private DevExpress.XtraTab.XtraTabPage tab06;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
    /// <summary>
    /// Two layout groups with numeric names only. Nothing in these declarations ties them to a
    /// particular layout control.
    /// </summary>
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
    private DevExpress.XtraTab.XtraTabPage tab02;
    private DevExpress.XtraTab.XtraTabPage tab03;
    /// <summary>
    /// Six LayoutControl fields, layoutControl3 to layoutControl8, are each followed by a group
    /// named tab01Layout to tab06Layout. The matching between control and group is made by
    /// assignment elsewhere, not by these names.
    /// </summary>
    private DevExpress.XtraLayout.LayoutControl layoutControl3;
    private DevExpress.XtraLayout.LayoutControlGroup tab01Layout;
    private DevExpress.XtraLayout.LayoutControl layoutControl4;
    private DevExpress.XtraLayout.LayoutControlGroup tab02Layout;
    private DevExpress.XtraLayout.LayoutControl layoutControl5;
    private DevExpress.XtraLayout.LayoutControlGroup tab03Layout;
    private DevExpress.XtraLayout.LayoutControl layoutControl6;
    private DevExpress.XtraLayout.LayoutControlGroup tab04Layout;
    private DevExpress.XtraLayout.LayoutControl layoutControl7;
    private DevExpress.XtraLayout.LayoutControlGroup tab05Layout;
    private DevExpress.XtraLayout.LayoutControl layoutControl8;
    private DevExpress.XtraLayout.LayoutControlGroup tab06Layout;
    /// <summary>
    /// The editors and buttons from here to the next grid end in 01, matching the tab01 page name.
    /// The 02 to 06 sets below follow the same pattern.
    /// </summary>
    private DevExpress.XtraGrid.GridControl gridWplaty01;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
    /// <summary>
    /// Each of the tabs 01 to 05 has a SimpleButton named zakonczCalkowitaZaplata with its tab
    /// suffix. Because these are separate instances, a click handler must be attached to each one
    /// it should serve.
    /// </summary>
    private DevExpress.XtraEditors.SimpleButton zakonczCalkowitaZaplata01;
    private DevExpress.XtraEditors.DateEdit dataPodpisaniaUgody01;
    /// <summary>
    /// The check editor holds a boolean state that can be bound or read independently of
    /// dataPodpisaniaUgody01 above. The two are not linked by their declarations.
    /// </summary>
    private DevExpress.XtraEditors.CheckEdit checkPodposanoUgode01;
    /// <summary>
    /// wplatyZaplacono and wplatyPozostaje pairs recur with suffixes 01 to 05. Each pair is a
    /// separate pair of TextEdit instances, so setting values on one tab does not update another.
    /// </summary>
    private DevExpress.XtraEditors.TextEdit wplatyZaplacono01;
    private DevExpress.XtraEditors.TextEdit wplatyPozostaje01;
    private DevExpress.XtraEditors.SimpleButton przekazDoKancelari01;
    private DevExpress.XtraEditors.DateEdit planowanyKolejnyEtap01;
    private DevExpress.XtraEditors.DateEdit dataZlozeniaWnioskuPesel01;
    private DevExpress.XtraEditors.SimpleButton drukujWniosekPesel01;
    private DevExpress.XtraEditors.SimpleButton drukujWezwanieDoZaplaty;
    private DevExpress.XtraEditors.TextEdit numerPesel01;
    private DevExpress.XtraEditors.DateEdit dataWezwania01;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
    /// <summary>
    /// Named layout groups such as this one can be shown or hidden as a unit through their
    /// Visibility. That changes which controls the user sees on the tab without touching the
    /// controls themselves.
    /// </summary>
    private DevExpress.XtraLayout.LayoutControlGroup wezwanieZaplataLayout01;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
    private DevExpress.XtraLayout.LayoutControlGroup wniosekPeselLayout01;
    private DevExpress.XtraLayout.LayoutControlGroup KolejnyEtapLayout01;
    private DevExpress.XtraLayout.LayoutControlGroup ugodaLayout01;
    private DevExpress.XtraLayout.LayoutControlGroup dodatkoweOpcjeLayout01;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
    /// <summary>
    /// Start of the 02 set: a payments grid and view, totals, buttons and a date editor, each
    /// placed by one of the layout items that follow.
    /// </summary>
    private DevExpress.XtraGrid.GridControl gridWplaty02;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
    private DevExpress.XtraEditors.SimpleButton zakonczCalkowitaZaplata02;
    private DevExpress.XtraEditors.TextEdit wplatyZaplacono02;
    private DevExpress.XtraEditors.TextEdit wplatyPozostaje02;
    private DevExpress.XtraEditors.SimpleButton OtrzymanoNieprawomocnyNakazButton;
    private DevExpress.XtraEditors.SimpleButton przygotujWydrukDokumentowButton02;
    private DevExpress.XtraEditors.SimpleButton przygotujZestawienieButton02;
    private DevExpress.XtraEditors.DateEdit dataPrzekazania02;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup17;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
    private DevExpress.XtraLayout.LayoutControlGroup dodatkoweOpcjeLayout02;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
    private DevExpress.XtraLayout.LayoutControlGroup przekazanieKancelariaLayout02;
    private DevExpress.XtraLayout.LayoutControlGroup dokumentyLayout02;
    private DevExpress.XtraLayout.LayoutControlGroup kolejnyEtapLayout02;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
    /// <summary>
    /// kwotaPrzekazania02 and kwotaWezwania01 are declared out of sequence with their tab sets.
    /// Their placement in the layout depends on the LayoutControlItem that wraps them, not on where
    /// they appear here.
    /// </summary>
    private DevExpress.XtraEditors.TextEdit kwotaPrzekazania02;
    private DevExpress.XtraEditors.TextEdit kwotaWezwania01;
    /// <summary>
    /// Start of the 03 set, with the same grid-view-item pattern as 01 and 02.
    /// </summary>
    private DevExpress.XtraGrid.GridControl gridWplaty03;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
    private DevExpress.XtraEditors.SimpleButton zakonczCalkowitaZaplata03;
    private DevExpress.XtraEditors.TextEdit wplatyZaplacono03;
    private DevExpress.XtraEditors.TextEdit wplatyPozostaje03;
    /// <summary>
    /// OtrzymanoNieprawomocnyNakazButton in set 02 and OtrzymanoPrawomocnyNakazButton here differ
    /// only by the Nie prefix. Check which field a handler is bound to before changing it.
    /// </summary>
    private DevExpress.XtraEditors.SimpleButton OtrzymanoPrawomocnyNakazButton;
    private DevExpress.XtraEditors.TextEdit lacznaKwotaNakazu03;
    private DevExpress.XtraEditors.SimpleButton dodajOplateButton03;
    private DevExpress.XtraEditors.TextEdit kwotaZasadzona03;
    private DevExpress.XtraEditors.DateEdit dataPrzekazania03;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup22;
    private DevExpress.XtraLayout.LayoutControlGroup dodatkoweOpcjeLayout03;
    private DevExpress.XtraLayout.LayoutControlGroup kolejnyEtapLayout03;
    private DevExpress.XtraLayout.LayoutControlGroup nakazNiePrawomocnyLayout03;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
    private DevExpress.XtraLayout.LayoutControlGroup dodatkowePlatnosciLayout03;
    /// <summary>
    /// Start of the 04 set. It is the last set with numeric suffixes that declares its own wplaty
    /// totals next to a payments grid; the 05 set follows.
    /// </summary>
    private DevExpress.XtraGrid.GridControl gridWplaty04;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
    private DevExpress.XtraEditors.SimpleButton zakonczCalkowitaZaplata04;
    private DevExpress.XtraEditors.TextEdit wplatyZaplacono04;
    private DevExpress.XtraEditors.TextEdit wplatyPozostaje04;
    private DevExpress.XtraEditors.SimpleButton przekazanieDoKomornikaButton04;
    private DevExpress.XtraEditors.SimpleButton nakazOddalonyButton04;
    /// <summary>
    /// The identifier contains a non-ASCII letter, which C# allows. Any code or designer reference
    /// must spell it exactly the same way.
    /// </summary>
    private DevExpress.XtraEditors.DateEdit terminWaznociTytułuNakazu04;
    private DevExpress.XtraEditors.TextEdit lacznaKwotaNakazu04;
    private DevExpress.XtraEditors.DateEdit dataPrzekazania04;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
    private DevExpress.XtraLayout.LayoutControlGroup kolejnyEtapLayout04;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup28;
    private DevExpress.XtraLayout.LayoutControlGroup dodatkoweOpcjeLayout04;
    private DevExpress.XtraLayout.LayoutControlGroup nakazPrawomocnyLayout04;
    private DevExpress.XtraLayout.LayoutControlGroup tytulEgzekucyjnyLayout04;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
    /// <summary>
    /// Start of the 05 set. Its layout groups below include przekazanieKomornikLayout05 and
    /// informacjeLayout05 in addition to the dodatkoweOpcje group that sets 01 to 04 also have.
    /// </summary>
    private DevExpress.XtraGrid.GridControl gridWplaty05;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
    private DevExpress.XtraEditors.SimpleButton zakonczCalkowitaZaplata05;
    private DevExpress.XtraEditors.TextEdit wplatyZaplacono05;
    private DevExpress.XtraEditors.TextEdit wplatyPozostaje05;
    private DevExpress.XtraEditors.SimpleButton niesciagalnyUmorzenieButton05;
    private DevExpress.XtraEditors.TextEdit lacznaKwotaPrzekazana05;
    private DevExpress.XtraEditors.DateEdit dataPrzekazania05;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
    private DevExpress.XtraLayout.LayoutControlGroup przekazanieKomornikLayout05;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup33;
    private DevExpress.XtraLayout.LayoutControlGroup dodatkoweOpcjeLayout05;
    private DevExpress.XtraLayout.LayoutControlGroup informacjeLayout05;
    /// <summary>
    /// Controls for tab06: a button, several amount text editors and two date editors. Unlike tabs
    /// 01 to 05, no payments grid is declared with this set.
    /// </summary>
    private DevExpress.XtraEditors.SimpleButton wznowTytulEgzekucyjnyButton06;
    private DevExpress.XtraEditors.DateEdit terminWaznosciTytuluEgzekucujnego;
    private DevExpress.XtraEditors.TextEdit umorzonoKwota06;
    private DevExpress.XtraEditors.TextEdit wplatyKomorniczeKosztyDodatkowe06;
    private DevExpress.XtraEditors.TextEdit splaconeKosztyDodatkowe06;
    private DevExpress.XtraEditors.TextEdit kwotaKosztyDodatkowe06;
    private DevExpress.XtraEditors.TextEdit wplatyKomorniczeNaleznoscGlonwa06;
    private DevExpress.XtraEditors.TextEdit splaconeNaleznoscGlowna06;
    private DevExpress.XtraEditors.TextEdit kwotaNaleznoscGlowna06;
    private DevExpress.XtraEditors.DateEdit dataZakonczeniaProcesu06;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem71;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem72;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem73;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem74;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem75;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem76;
    /// <summary>
    /// Four layout groups with numeric names only. Their contents are set by the items added to
    /// them.
    /// </summary>
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup37;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup38;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup39;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup40;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem19;
    private DevExpress.XtraLayout.LayoutControlGroup opcjeDodatkoweLayout06;
    /// <summary>
    /// Each wezwanie action in set 01 is a separate control: generate, show the number, open.
    /// Enabling or disabling one does not affect the others.
    /// </summary>
    private DevExpress.XtraEditors.SimpleButton generujWezwanieDoZaplaty01;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem77;
    private DevExpress.XtraEditors.TextEdit numerWezwania01;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem78;
    private DevExpress.XtraEditors.SimpleButton otworzWezwanieDoZaplaty;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem79;
    /// <summary>
    /// A further binding source, declared alongside the 01 wezwanie controls. Grids bound to it
    /// show rows only once its DataSource is assigned.
    /// </summary>
    private System.Windows.Forms.BindingSource wplataDtoBindingSource;
    private DevExpress.XtraEditors.CheckEdit zakonczonoCheck;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
    /// <summary>
    /// A DXValidationProvider checks only the controls it has rules registered for. It reports
    /// failures when validation is requested, so editors without a rule are never checked by it.
    /// </summary>
    private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider ValidationProvider;
    /// <summary>
    /// planowanyKolejnyEtap editors exist for 01, 02 and 04, while the 03 one is named
    /// planowanyKolejnyEtapDate03, so the names do not follow one pattern.
    /// </summary>
    private DevExpress.XtraEditors.DateEdit planowanyKolejnyEtap02;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem80;
    private DevExpress.XtraEditors.DateEdit planowanyKolejnyEtapDate03;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem81;
    private DevExpress.XtraEditors.DateEdit planowanyKolejnyEtap04;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem82;
    private DevExpress.XtraEditors.TextEdit numerPkZmianaKwoty03;
    private DevExpress.XtraEditors.SimpleButton generujPkZmianaKwotyButton03;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
    private DevExpress.XtraEditors.SimpleButton otworzPkZmianaKwotyButton03;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
    private DevExpress.XtraEditors.TextEdit numerPKZwiekszenia03;
    private DevExpress.XtraEditors.SimpleButton otworzPKZwiekszeniaButton03;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem83;
    private DevExpress.XtraEditors.TextEdit numerPKUmorzenie05;
    /// <summary>
    /// A ninth layout control with root layoutControlGroup3. The numerPK, wartoscPK and related
    /// button fields after it carry suffixes _1 to _3 rather than tab numbers.
    /// </summary>
    private DevExpress.XtraLayout.LayoutControl layoutControl9;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
    private DevExpress.XtraEditors.TextEdit numerPK_1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem85;
    private DevExpress.XtraEditors.TextEdit wartoscPK_1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem86;
    private DevExpress.XtraEditors.SimpleButton pkZmniejszenieKwotyNakazaPkButton;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem87;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
    private DevExpress.XtraEditors.SimpleButton pkDodatkoweOplatyOtworzButton;
    private DevExpress.XtraEditors.TextEdit wartoscPK_2;
    private DevExpress.XtraEditors.TextEdit numerPK_2;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem90;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem89;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem88;
    private DevExpress.XtraEditors.SimpleButton pkUmorzenieOtworzButton;
    private DevExpress.XtraEditors.TextEdit wartoscPK_3;
    private DevExpress.XtraEditors.TextEdit numerPK_3;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem93;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem92;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem91;
    /// <summary>
    /// Five otworzButton fields, 01 to 05, each with its own layout item, separate from the
    /// otworzButton field declared earlier.
    /// </summary>
    private DevExpress.XtraEditors.SimpleButton otworzButton01;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem94;
    private DevExpress.XtraEditors.SimpleButton otworzButton02;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem95;
    private DevExpress.XtraEditors.SimpleButton otworzButton03;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem96;
    private DevExpress.XtraEditors.SimpleButton otworzButton04;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem97;
    private DevExpress.XtraEditors.SimpleButton otworzButton05;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem98;
    /// <summary>
    /// Five sets of four columns, data, numer, kwota and wplata, follow. Their numeric suffixes
    /// keep the field names distinct but do not follow the 01 to 05 numbering of the wplaty grids,
    /// so match a column to its view by the view it is added to.
    /// </summary>
    private DevExpress.XtraGrid.Columns.GridColumn colData3;
    private DevExpress.XtraGrid.Columns.GridColumn colNumer2;
    private DevExpress.XtraGrid.Columns.GridColumn colKwota3;
    private DevExpress.XtraGrid.Columns.GridColumn colWplata;
    private DevExpress.XtraGrid.Columns.GridColumn colData4;
    private DevExpress.XtraGrid.Columns.GridColumn colNumer3;
    private DevExpress.XtraGrid.Columns.GridColumn colKwota4;
    private DevExpress.XtraGrid.Columns.GridColumn colWplata1;
    private DevExpress.XtraGrid.Columns.GridColumn colData5;
    private DevExpress.XtraGrid.Columns.GridColumn colNumer4;
    private DevExpress.XtraGrid.Columns.GridColumn colKwota5;
    private DevExpress.XtraGrid.Columns.GridColumn colWplata2;
    private DevExpress.XtraGrid.Columns.GridColumn colData6;
    private DevExpress.XtraGrid.Columns.GridColumn colNumer5;
    private DevExpress.XtraGrid.Columns.GridColumn colKwota6;
    private DevExpress.XtraGrid.Columns.GridColumn colWplata3;
    private DevExpress.XtraGrid.Columns.GridColumn colData2;
    private DevExpress.XtraGrid.Columns.GridColumn colNumer1;
    private DevExpress.XtraGrid.Columns.GridColumn colKwota2;
    private DevExpress.XtraGrid.Columns.GridColumn colWplata4;
    /// <summary>
    /// niesciagalnyUmorzenie buttons and numerPKUmorzenie editors exist for 01 to 05, each set with
    /// its own layout group. The 05 pair is declared earlier than the rest.
    /// </summary>
    private DevExpress.XtraEditors.SimpleButton niesciagalnyUmorzenieButton01;
    private DevExpress.XtraEditors.TextEdit numerPKUmorzenie01;
    private DevExpress.XtraLayout.LayoutControlGroup umorzenieLayout01;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem99;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
    private DevExpress.XtraEditors.SimpleButton niesciagalnyUmorzenieButton02;
    private DevExpress.XtraEditors.TextEdit numerPKUmorzenie02;
    private DevExpress.XtraLayout.LayoutControlGroup umorzenieLayout02;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem100;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem101;
    private DevExpress.XtraEditors.SimpleButton niesciagalnyUmorzenieButton03;
    private DevExpress.XtraEditors.TextEdit numerPKUmorzenie03;
    private DevExpress.XtraLayout.LayoutControlGroup umorzenieLayout03;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem102;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem103;
    private DevExpress.XtraEditors.SimpleButton niesciagalnyUmorzenieButton04;
    private DevExpress.XtraEditors.TextEdit numerPKUmorzenie04;
    private DevExpress.XtraLayout.LayoutControlGroup umorzenieLayout04;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem104;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem105;
    /// <summary>
    /// Thirty-eight columns for a single view. colProcesWindykacji1, colContext1 and colId1 carry
    /// the suffix 1 because fields without the suffix are declared earlier in the class.
    /// </summary>
    private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
    private DevExpress.XtraGrid.Columns.GridColumn colData1;
    private DevExpress.XtraGrid.Columns.GridColumn colTermin1;
    private DevExpress.XtraGrid.Columns.GridColumn colKwota1;
    private DevExpress.XtraGrid.Columns.GridColumn colEtap;
    private DevExpress.XtraGrid.Columns.GridColumn colProcesWindykacji1;
    private DevExpress.XtraGrid.Columns.GridColumn colDataWezwania;
    private DevExpress.XtraGrid.Columns.GridColumn colKwotaWezwania;
    private DevExpress.XtraGrid.Columns.GridColumn colDataPlanowanaKolejnyEtap;
    private DevExpress.XtraGrid.Columns.GridColumn colDataPodpisaniaUgody;
    private DevExpress.XtraGrid.Columns.GridColumn colPodpisanoUgode;
    private DevExpress.XtraGrid.Columns.GridColumn colNumerWezwaniaDoZaplaty;
    private DevExpress.XtraGrid.Columns.GridColumn colGuidWezwaniaDoZaplaty;
    private DevExpress.XtraGrid.Columns.GridColumn colDataZlozeniaWnioskuPesel;
    private DevExpress.XtraGrid.Columns.GridColumn colEnebleAddWezwanie;
    private DevExpress.XtraGrid.Columns.GridColumn colEnebleOpennWezwanie;
    private DevExpress.XtraGrid.Columns.GridColumn colKwotaLacznaNakazuZaplaty;
    private DevExpress.XtraGrid.Columns.GridColumn colNumerPkZmianaKwoty;
    private DevExpress.XtraGrid.Columns.GridColumn colIdPkZmianaKwoty;
    private DevExpress.XtraGrid.Columns.GridColumn colNumerPkZwiekszenieKwoty;
    private DevExpress.XtraGrid.Columns.GridColumn colIdPkZwiekszenieKwoty;
    private DevExpress.XtraGrid.Columns.GridColumn colNumerPkZUmorzenie;
    private DevExpress.XtraGrid.Columns.GridColumn colIdPkUmorzenie;
    private DevExpress.XtraGrid.Columns.GridColumn colTerminWaznosciTytuluEgzekucyjnego;
    private DevExpress.XtraGrid.Columns.GridColumn colKwotaLacznaPrzekazanaDoKomornika;
    private DevExpress.XtraGrid.Columns.GridColumn colPozwalajWznowicEgzekucje;
    private DevExpress.XtraGrid.Columns.GridColumn colZaplataCalkowitaZakonczono;
    private DevExpress.XtraGrid.Columns.GridColumn colDataZakonczeniaProcesu;
    private DevExpress.XtraGrid.Columns.GridColumn colKwotaNaleznoscGlowna;
    private DevExpress.XtraGrid.Columns.GridColumn colKwotaSplaconaNaleznoscGlowna;
    private DevExpress.XtraGrid.Columns.GridColumn colWplatyKomorniczeNaleznoscGlowna;
    private DevExpress.XtraGrid.Columns.GridColumn colKwotaKosztyDodatkowe;
    private DevExpress.XtraGrid.Columns.GridColumn colSplaconeKosztyDodatkowe;
    private DevExpress.XtraGrid.Columns.GridColumn colWplatyKomorniczeKosztyDodatkowe;
    private DevExpress.XtraGrid.Columns.GridColumn colUmorzono;
    private DevExpress.XtraGrid.Columns.GridColumn colTerminWaznosciTytuluEgzekucujnego;
    private DevExpress.XtraGrid.Columns.GridColumn colContext1;
    private DevExpress.XtraGrid.Columns.GridColumn colId1;
    /// <summary>
    /// Two buttons declared near the end, each paired with a LayoutControlItem, and a column named
    /// colAktywny. Their place in the form depends on which layout group their items join.
    /// </summary>
    private DevExpress.XtraEditors.SimpleButton otworzKontrahentButton;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem106;
    private DevExpress.XtraEditors.SimpleButton dodajUsunDokumentDoProcesuButton;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem107;
    private DevExpress.XtraGrid.Columns.GridColumn colAktywny;
    private DevExpress.XtraEditors.SimpleButton odroczenieButton01;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem108;
    /// <summary>
    /// This check editor is placed through layoutControlItem109. The splash-screen manager after it
    /// shows or hides a wait form only when called.
    /// </summary>
    private DevExpress.XtraEditors.CheckEdit doUmorzeniaCheckEdit;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem109;
    private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager;
    private DevExpress.XtraEditors.SimpleButton dodajDokumentProcesButton;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem110;
    private DevExpress.XtraEditors.TextEdit wartoscPKZwiekszenia03;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem111;
    private DevExpress.XtraLayout.LayoutControlGroup umorzenieLayout05;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem84;
    /// <summary>
    /// A TabbedControlGroup shows tabs inside a layout control, which is a different mechanism from
    /// the XtraTabControl fields above.
    /// </summary>
    private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
    /// <summary>
    /// Two grid-and-view pairs, gridControl1 with gridView7 and gridControl2 with gridView8, each
    /// have a set of five columns with the same base names. The sets are told apart by the suffixes
    /// 2 and 3.
    /// </summary>
    private DevExpress.XtraGrid.GridControl gridControl1;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
    private DevExpress.XtraEditors.SimpleButton generujPkKomornik05;
    private DevExpress.XtraEditors.SimpleButton pokazPkKomornik05;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem113;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem114;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem112;
    private DevExpress.XtraEditors.TextEdit numerPostepowaniaKomorniczego05;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem115;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
    /// <summary>
    /// The only binding source declared near these two grids. Both grids show the same rows only if
    /// both are bound to it.
    /// </summary>
    private System.Windows.Forms.BindingSource dokumentyPkKomorniczeDtoBindingSource;
    private DevExpress.XtraGrid.Columns.GridColumn colId2;
    private DevExpress.XtraGrid.Columns.GridColumn colNumerPelny;
    private DevExpress.XtraGrid.Columns.GridColumn colGuidDokumentu;
    private DevExpress.XtraGrid.Columns.GridColumn colData7;
    private DevExpress.XtraGrid.Columns.GridColumn colKwota7;
    private DevExpress.XtraGrid.GridControl gridControl2;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem116;
    private DevExpress.XtraGrid.Columns.GridColumn colId3;
    private DevExpress.XtraGrid.Columns.GridColumn colNumerPelny1;
    private DevExpress.XtraGrid.Columns.GridColumn colGuidDokumentu1;
    private DevExpress.XtraGrid.Columns.GridColumn colData8;
    private DevExpress.XtraGrid.Columns.GridColumn colKwota8;
    private DevExpress.XtraEditors.SimpleButton pokazPkKomorniczeGrid2Button;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem117;
    /// <summary>
    /// Two text editors for amounts, each with its own layout item, closing the field list. Their
    /// values are only what code or bindings put into them.
    /// </summary>
    private DevExpress.XtraEditors.TextEdit kwotaDokPkWinKOM;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup13;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem118;
    private DevExpress.XtraEditors.TextEdit rozlicznieDokPkWinKOM;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem119;

    #endregion
}
