// Designer code of the collection-process window.
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using System.ComponentModel;
using System.Drawing;

namespace ModułWindykacja.Forms;

public partial class ProcesWindykacjaForm : MitForm
{
	private SimpleButton simpleButton1;

	/// <summary>
	/// Creates, places and wires the controls that the code, bindings and handlers use; the other
	/// declared fields stay null.
	/// </summary>
	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		BarManager = new BarManager(components);
		bar1 = new Bar();
		barDockControlTop = new BarDockControl();
		barDockControlBottom = new BarDockControl();
		barDockControlLeft = new BarDockControl();
		barDockControlRight = new BarDockControl();
		ZapiszZamknij = new BarLargeButtonItem();
		Zapisz = new BarLargeButtonItem();
		Zamknij = new BarLargeButtonItem();
		drukujButton = new BarButtonItem();
		xtraTabControl1 = new XtraTabControl();
		ogulneTabPage = new XtraTabPage();
		etapyTabPage = new XtraTabPage();
		obslugaTabPage = new XtraTabPage();
		dodatkoweTabPage = new XtraTabPage();
		xtraTabPanelEtapy = new XtraTabControl();
		tab01 = new XtraTabPage();
		tab02 = new XtraTabPage();
		tab03 = new XtraTabPage();
		tab04 = new XtraTabPage();
		tab05 = new XtraTabPage();
		tab06 = new XtraTabPage();
		layoutControl1 = new LayoutControl();
		layoutControl2 = new LayoutControl();
		layoutControl3 = new LayoutControl();
		layoutControl4 = new LayoutControl();
		layoutControl5 = new LayoutControl();
		layoutControl6 = new LayoutControl();
		layoutControl7 = new LayoutControl();
		layoutControl8 = new LayoutControl();
		layoutControl9 = new LayoutControl();
		numerEdit = new TextEdit();
		kontrahentEdit = new TextEdit();
		otworzKontrahentButton = new SimpleButton();
		sygnaturaAktEdit = new TextEdit();
		dateRozpoczeciaEdit = new DateEdit();
		zakonczonoCheck = new CheckEdit();
		etapEdit = new TextEdit();
		dataKolejnejOperacjiEdit = new DateEdit();
		doUmorzeniaCheckEdit = new CheckEdit();
		kwotaRazemEdit = new TextEdit();
		kwotaSplaconoEdit = new TextEdit();
		kwotaPozostaloEdit = new TextEdit();
		dodajUsunDokumentDoProcesuButton = new SimpleButton();
		dodajDokumentProcesButton = new SimpleButton();
		otworzButton = new SimpleButton();
		gridDokumenty = new GridControl();
		gridEtapy = new GridControl();
		dataWezwania01 = new DateEdit();
		kwotaWezwania01 = new TextEdit();
		numerWezwania01 = new TextEdit();
		generujWezwanieDoZaplaty01 = new SimpleButton();
		otworzWezwanieDoZaplaty = new SimpleButton();
		drukujWezwanieDoZaplaty = new SimpleButton();
		numerPesel01 = new TextEdit();
		dataZlozeniaWnioskuPesel01 = new DateEdit();
		drukujWniosekPesel01 = new SimpleButton();
		checkPodposanoUgode01 = new CheckEdit();
		dataPodpisaniaUgody01 = new DateEdit();
		planowanyKolejnyEtap01 = new DateEdit();
		przekazDoKancelari01 = new SimpleButton();
		zakonczCalkowitaZaplata01 = new SimpleButton();
		odroczenieButton01 = new SimpleButton();
		numerPKUmorzenie01 = new TextEdit();
		niesciagalnyUmorzenieButton01 = new SimpleButton();
		gridWplaty01 = new GridControl();
		wplatyZaplacono01 = new TextEdit();
		wplatyPozostaje01 = new TextEdit();
		otworzButton01 = new SimpleButton();
		dataPrzekazania02 = new DateEdit();
		kwotaPrzekazania02 = new TextEdit();
		przygotujZestawienieButton02 = new SimpleButton();
		przygotujWydrukDokumentowButton02 = new SimpleButton();
		planowanyKolejnyEtap02 = new DateEdit();
		OtrzymanoNieprawomocnyNakazButton = new SimpleButton();
		zakonczCalkowitaZaplata02 = new SimpleButton();
		numerPKUmorzenie02 = new TextEdit();
		niesciagalnyUmorzenieButton02 = new SimpleButton();
		gridWplaty02 = new GridControl();
		wplatyZaplacono02 = new TextEdit();
		wplatyPozostaje02 = new TextEdit();
		otworzButton02 = new SimpleButton();
		dataPrzekazania03 = new DateEdit();
		kwotaZasadzona03 = new TextEdit();
		lacznaKwotaNakazu03 = new TextEdit();
		numerPkZmianaKwoty03 = new TextEdit();
		generujPkZmianaKwotyButton03 = new SimpleButton();
		otworzPkZmianaKwotyButton03 = new SimpleButton();
		numerPKZwiekszenia03 = new TextEdit();
		wartoscPKZwiekszenia03 = new TextEdit();
		dodajOplateButton03 = new SimpleButton();
		otworzPKZwiekszeniaButton03 = new SimpleButton();
		planowanyKolejnyEtapDate03 = new DateEdit();
		OtrzymanoPrawomocnyNakazButton = new SimpleButton();
		zakonczCalkowitaZaplata03 = new SimpleButton();
		numerPKUmorzenie03 = new TextEdit();
		niesciagalnyUmorzenieButton03 = new SimpleButton();
		gridWplaty03 = new GridControl();
		wplatyZaplacono03 = new TextEdit();
		wplatyPozostaje03 = new TextEdit();
		otworzButton03 = new SimpleButton();
		dataPrzekazania04 = new DateEdit();
		lacznaKwotaNakazu04 = new TextEdit();
		terminWaznociTytułuNakazu04 = new DateEdit();
		planowanyKolejnyEtap04 = new DateEdit();
		przekazanieDoKomornikaButton04 = new SimpleButton();
		zakonczCalkowitaZaplata04 = new SimpleButton();
		nakazOddalonyButton04 = new SimpleButton();
		numerPKUmorzenie04 = new TextEdit();
		niesciagalnyUmorzenieButton04 = new SimpleButton();
		gridWplaty04 = new GridControl();
		wplatyZaplacono04 = new TextEdit();
		wplatyPozostaje04 = new TextEdit();
		otworzButton04 = new SimpleButton();
		dataPrzekazania05 = new DateEdit();
		lacznaKwotaPrzekazana05 = new TextEdit();
		numerPostepowaniaKomorniczego05 = new TextEdit();
		zakonczCalkowitaZaplata05 = new SimpleButton();
		generujPkKomornik05 = new SimpleButton();
		numerPKUmorzenie05 = new TextEdit();
		niesciagalnyUmorzenieButton05 = new SimpleButton();
		gridWplaty05 = new GridControl();
		wplatyZaplacono05 = new TextEdit();
		wplatyPozostaje05 = new TextEdit();
		otworzButton05 = new SimpleButton();
		simpleButton1 = new SimpleButton();
		gridControl1 = new GridControl();
		kwotaDokPkWinKOM = new TextEdit();
		pokazPkKomornik05 = new SimpleButton();
		gridControl2 = new GridControl();
		rozlicznieDokPkWinKOM = new TextEdit();
		pokazPkKomorniczeGrid2Button = new SimpleButton();
		dataZakonczeniaProcesu06 = new DateEdit();
		kwotaNaleznoscGlowna06 = new TextEdit();
		splaconeNaleznoscGlowna06 = new TextEdit();
		wplatyKomorniczeNaleznoscGlonwa06 = new TextEdit();
		kwotaKosztyDodatkowe06 = new TextEdit();
		splaconeKosztyDodatkowe06 = new TextEdit();
		wplatyKomorniczeKosztyDodatkowe06 = new TextEdit();
		umorzonoKwota06 = new TextEdit();
		terminWaznosciTytuluEgzekucujnego = new DateEdit();
		wznowTytulEgzekucyjnyButton06 = new SimpleButton();
		numerPK_1 = new TextEdit();
		pkZmniejszenieKwotyNakazaPkButton = new SimpleButton();
		numerPK_2 = new TextEdit();
		pkDodatkoweOplatyOtworzButton = new SimpleButton();
		numerPK_3 = new TextEdit();
		pkUmorzenieOtworzButton = new SimpleButton();
		gridRozrachunkiView = new GridView();
		colTyp = new GridColumn();
		colData = new GridColumn();
		colDataRozliczenia = new GridColumn();
		colDoRozliczenia = new GridColumn();
		colKwota = new GridColumn();
		colKwotaRozliczona = new GridColumn();
		colNumer = new GridColumn();
		colTermin = new GridColumn();
		colAktywny = new GridColumn();
		gridView2 = new GridView();
		colNazwa = new GridColumn();
		colData1 = new GridColumn();
		colTermin1 = new GridColumn();
		colKwota1 = new GridColumn();
		colNumerWezwaniaDoZaplaty = new GridColumn();
		colNumerPkZmianaKwoty = new GridColumn();
		colNumerPkZwiekszenieKwoty = new GridColumn();
		colNumerPkZUmorzenie = new GridColumn();
		colUmorzono = new GridColumn();
		colWplatyKomorniczeNaleznoscGlowna = new GridColumn();
		colWplatyKomorniczeKosztyDodatkowe = new GridColumn();
		gridView1 = new GridView();
		colData2 = new GridColumn();
		colNumer1 = new GridColumn();
		colKwota2 = new GridColumn();
		colWplata4 = new GridColumn();
		gridView3 = new GridView();
		colData3 = new GridColumn();
		colNumer2 = new GridColumn();
		colKwota3 = new GridColumn();
		colWplata = new GridColumn();
		gridView4 = new GridView();
		colData4 = new GridColumn();
		colNumer3 = new GridColumn();
		colKwota4 = new GridColumn();
		colWplata1 = new GridColumn();
		gridView5 = new GridView();
		colData5 = new GridColumn();
		colNumer4 = new GridColumn();
		colKwota5 = new GridColumn();
		colWplata2 = new GridColumn();
		gridView6 = new GridView();
		colData6 = new GridColumn();
		colNumer5 = new GridColumn();
		colKwota6 = new GridColumn();
		colWplata3 = new GridColumn();
		gridView7 = new GridView();
		colNumerPelny = new GridColumn();
		colData7 = new GridColumn();
		colKwota7 = new GridColumn();
		gridView8 = new GridView();
		colNumerPelny1 = new GridColumn();
		colData8 = new GridColumn();
		colKwota8 = new GridColumn();
		layoutControlGroup1 = new LayoutControlGroup();
		layoutControlGroup2 = new LayoutControlGroup();
		tab01Layout = new LayoutControlGroup();
		tab02Layout = new LayoutControlGroup();
		tab03Layout = new LayoutControlGroup();
		tab04Layout = new LayoutControlGroup();
		tab05Layout = new LayoutControlGroup();
		tab06Layout = new LayoutControlGroup();
		layoutControlGroup3 = new LayoutControlGroup();
		wezwanieZaplataLayout01 = new LayoutControlGroup();
		wniosekPeselLayout01 = new LayoutControlGroup();
		ugodaLayout01 = new LayoutControlGroup();
		KolejnyEtapLayout01 = new LayoutControlGroup();
		dodatkoweOpcjeLayout01 = new LayoutControlGroup();
		umorzenieLayout01 = new LayoutControlGroup();
		przekazanieKancelariaLayout02 = new LayoutControlGroup();
		dokumentyLayout02 = new LayoutControlGroup();
		kolejnyEtapLayout02 = new LayoutControlGroup();
		dodatkoweOpcjeLayout02 = new LayoutControlGroup();
		umorzenieLayout02 = new LayoutControlGroup();
		nakazNiePrawomocnyLayout03 = new LayoutControlGroup();
		dodatkowePlatnosciLayout03 = new LayoutControlGroup();
		kolejnyEtapLayout03 = new LayoutControlGroup();
		dodatkoweOpcjeLayout03 = new LayoutControlGroup();
		umorzenieLayout03 = new LayoutControlGroup();
		nakazPrawomocnyLayout04 = new LayoutControlGroup();
		tytulEgzekucyjnyLayout04 = new LayoutControlGroup();
		kolejnyEtapLayout04 = new LayoutControlGroup();
		dodatkoweOpcjeLayout04 = new LayoutControlGroup();
		umorzenieLayout04 = new LayoutControlGroup();
		przekazanieKomornikLayout05 = new LayoutControlGroup();
		dodatkoweOpcjeLayout05 = new LayoutControlGroup();
		umorzenieLayout05 = new LayoutControlGroup();
		informacjeLayout05 = new LayoutControlGroup();
		layoutControlGroup8 = new LayoutControlGroup();
		layoutControlGroup11 = new LayoutControlGroup();
		opcjeDodatkoweLayout06 = new LayoutControlGroup();
		tabbedControlGroup1 = new TabbedControlGroup();
		layoutControlItem12 = new LayoutControlItem();
		layoutControlItem2 = new LayoutControlItem();
		layoutControlItem107 = new LayoutControlItem();
		layoutControlItem13 = new LayoutControlItem();
		layoutControlItem4 = new LayoutControlItem();
		layoutControlItem82 = new LayoutControlItem();
		layoutControlItem7 = new LayoutControlItem();
		layoutControlItem5 = new LayoutControlItem();
		layoutControlItem110 = new LayoutControlItem();
		layoutControlItem1 = new LayoutControlItem();
		layoutControlItem9 = new LayoutControlItem();
		layoutControlItem8 = new LayoutControlItem();
		layoutControlItem108 = new LayoutControlItem();
		layoutControlItem111 = new LayoutControlItem();
		layoutControlItem10 = new LayoutControlItem();
		layoutControlItem3 = new LayoutControlItem();
		layoutControlItem14 = new LayoutControlItem();
		layoutControlItem28 = new LayoutControlItem();
		layoutControlItem40 = new LayoutControlItem();
		layoutControlItem80 = new LayoutControlItem();
		layoutControlItem11 = new LayoutControlItem();
		layoutControlItem81 = new LayoutControlItem();
		layoutControlItem25 = new LayoutControlItem();
		layoutControlItem26 = new LayoutControlItem();
		layoutControlItem23 = new LayoutControlItem();
		layoutControlItem24 = new LayoutControlItem();
		layoutControlItem18 = new LayoutControlItem();
		layoutControlItem17 = new LayoutControlItem();
		layoutControlItem22 = new LayoutControlItem();
		layoutControlItem21 = new LayoutControlItem();
		layoutControlItem16 = new LayoutControlItem();
		layoutControlItem109 = new LayoutControlItem();
		layoutControlItem100 = new LayoutControlItem();
		layoutControlItem61 = new LayoutControlItem();
		layoutControlItem15 = new LayoutControlItem();
		layoutControlItem19 = new LayoutControlItem();
		layoutControlItem20 = new LayoutControlItem();
		layoutControlItem95 = new LayoutControlItem();
		layoutControlItem36 = new LayoutControlItem();
		layoutControlItem39 = new LayoutControlItem();
		layoutControlItem35 = new LayoutControlItem();
		layoutControlItem34 = new LayoutControlItem();
		layoutControlItem27 = new LayoutControlItem();
		layoutControlItem33 = new LayoutControlItem();
		layoutControlItem30 = new LayoutControlItem();
		layoutControlItem102 = new LayoutControlItem();
		layoutControlItem101 = new LayoutControlItem();
		layoutControlItem29 = new LayoutControlItem();
		layoutControlItem31 = new LayoutControlItem();
		layoutControlItem32 = new LayoutControlItem();
		layoutControlItem96 = new LayoutControlItem();
		layoutControlItem50 = new LayoutControlItem();
		layoutControlItem49 = new LayoutControlItem();
		layoutControlItem46 = new LayoutControlItem();
		layoutControlItem66 = new LayoutControlItem();
		layoutControlItem83 = new LayoutControlItem();
		layoutControlItem85 = new LayoutControlItem();
		layoutControlItem86 = new LayoutControlItem();
		layoutControlItem62 = new LayoutControlItem();
		layoutControlItem47 = new LayoutControlItem();
		layoutControlItem87 = new LayoutControlItem();
		layoutControlItem38 = new LayoutControlItem();
		layoutControlItem45 = new LayoutControlItem();
		layoutControlItem42 = new LayoutControlItem();
		layoutControlItem104 = new LayoutControlItem();
		layoutControlItem103 = new LayoutControlItem();
		layoutControlItem41 = new LayoutControlItem();
		layoutControlItem43 = new LayoutControlItem();
		layoutControlItem44 = new LayoutControlItem();
		layoutControlItem97 = new LayoutControlItem();
		layoutControlItem59 = new LayoutControlItem();
		layoutControlItem58 = new LayoutControlItem();
		layoutControlItem57 = new LayoutControlItem();
		layoutControlItem48 = new LayoutControlItem();
		layoutControlItem55 = new LayoutControlItem();
		layoutControlItem52 = new LayoutControlItem();
		layoutControlItem56 = new LayoutControlItem();
		layoutControlItem106 = new LayoutControlItem();
		layoutControlItem105 = new LayoutControlItem();
		layoutControlItem51 = new LayoutControlItem();
		layoutControlItem53 = new LayoutControlItem();
		layoutControlItem54 = new LayoutControlItem();
		layoutControlItem98 = new LayoutControlItem();
		layoutControlItem69 = new LayoutControlItem();
		layoutControlItem68 = new LayoutControlItem();
		layoutControlItem115 = new LayoutControlItem();
		layoutControlItem63 = new LayoutControlItem();
		layoutControlItem114 = new LayoutControlItem();
		layoutControlItem90 = new LayoutControlItem();
		layoutControlItem67 = new LayoutControlItem();
		layoutControlItem60 = new LayoutControlItem();
		layoutControlItem64 = new LayoutControlItem();
		layoutControlItem65 = new LayoutControlItem();
		layoutControlItem99 = new LayoutControlItem();
		layoutControlItem6 = new LayoutControlItem();
		layoutControlItem113 = new LayoutControlItem();
		layoutControlItem118 = new LayoutControlItem();
		layoutControlItem112 = new LayoutControlItem();
		layoutControlItem116 = new LayoutControlItem();
		layoutControlItem119 = new LayoutControlItem();
		layoutControlItem117 = new LayoutControlItem();
		layoutControlItem79 = new LayoutControlItem();
		layoutControlItem78 = new LayoutControlItem();
		layoutControlItem77 = new LayoutControlItem();
		layoutControlItem76 = new LayoutControlItem();
		layoutControlItem75 = new LayoutControlItem();
		layoutControlItem74 = new LayoutControlItem();
		layoutControlItem73 = new LayoutControlItem();
		layoutControlItem72 = new LayoutControlItem();
		layoutControlItem71 = new LayoutControlItem();
		layoutControlItem70 = new LayoutControlItem();
		layoutControlItem89 = new LayoutControlItem();
		layoutControlItem88 = new LayoutControlItem();
		layoutControlItem92 = new LayoutControlItem();
		layoutControlItem93 = new LayoutControlItem();
		layoutControlItem94 = new LayoutControlItem();
		layoutControlItem91 = new LayoutControlItem();
		splashScreenManager = new DevExpress.XtraSplashScreen.SplashScreenManager(this, null, true, true);
		ValidationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(components);
		((ISupportInitialize)BarManager).BeginInit();
		((ISupportInitialize)layoutControl1).BeginInit();
		((ISupportInitialize)layoutControl2).BeginInit();
		((ISupportInitialize)layoutControl3).BeginInit();
		((ISupportInitialize)layoutControl4).BeginInit();
		((ISupportInitialize)layoutControl5).BeginInit();
		((ISupportInitialize)layoutControl6).BeginInit();
		((ISupportInitialize)layoutControl7).BeginInit();
		((ISupportInitialize)layoutControl8).BeginInit();
		((ISupportInitialize)layoutControl9).BeginInit();
		xtraTabControl1.SuspendLayout();
		xtraTabPanelEtapy.SuspendLayout();
		SuspendLayout();
		// BarManager
		BarManager.Bars.AddRange(new Bar[] { bar1 });
		BarManager.DockControls.Add(barDockControlTop);
		BarManager.DockControls.Add(barDockControlBottom);
		BarManager.DockControls.Add(barDockControlLeft);
		BarManager.DockControls.Add(barDockControlRight);
		BarManager.Form = this;
		BarManager.Items.AddRange(new BarItem[] { ZapiszZamknij, Zapisz, Zamknij, drukujButton });
		BarManager.MaxItemId = 4;
		// bar1
		bar1.DockStyle = BarDockStyle.Top;
		bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(ZapiszZamknij), new LinkPersistInfo(Zapisz), new LinkPersistInfo(Zamknij), new LinkPersistInfo(drukujButton) });
		bar1.Text = "Tools";
		// barDockControlTop
		barDockControlTop.Dock = DockStyle.Top;
		barDockControlTop.Manager = BarManager;
		// barDockControlBottom
		barDockControlBottom.Dock = DockStyle.Bottom;
		barDockControlBottom.Manager = BarManager;
		// barDockControlLeft
		barDockControlLeft.Dock = DockStyle.Left;
		barDockControlLeft.Manager = BarManager;
		// barDockControlRight
		barDockControlRight.Dock = DockStyle.Right;
		barDockControlRight.Manager = BarManager;
		// ZapiszZamknij
		ZapiszZamknij.Caption = "Zapisz i Zamknij";
		ZapiszZamknij.Id = 0;
		ZapiszZamknij.Name = "ZapiszZamknij";
		ZapiszZamknij.PaintStyle = BarItemPaintStyle.CaptionGlyph;
		// Zapisz
		Zapisz.Caption = "Zapisz";
		Zapisz.Id = 1;
		Zapisz.Name = "Zapisz";
		Zapisz.PaintStyle = BarItemPaintStyle.CaptionGlyph;
		// Zamknij
		Zamknij.Caption = "Zamknij";
		Zamknij.Id = 2;
		Zamknij.Name = "Zamknij";
		Zamknij.PaintStyle = BarItemPaintStyle.CaptionGlyph;
		Zamknij.ItemClick += ZamknijItemClick;
		// drukujButton
		drukujButton.Caption = "Drukuj";
		drukujButton.Id = 3;
		drukujButton.Name = "drukujButton";
		// xtraTabControl1
		xtraTabControl1.Dock = DockStyle.Fill;
		xtraTabControl1.Name = "xtraTabControl1";
		xtraTabControl1.TabPages.AddRange(new XtraTabPage[] { ogulneTabPage, etapyTabPage, obslugaTabPage, dodatkoweTabPage });
		// ogulneTabPage
		ogulneTabPage.Controls.Add(layoutControl1);
		ogulneTabPage.Name = "ogulneTabPage";
		ogulneTabPage.Text = "Ogólne";
		// etapyTabPage
		etapyTabPage.Controls.Add(layoutControl2);
		etapyTabPage.Name = "etapyTabPage";
		etapyTabPage.Text = "Etapy";
		// obslugaTabPage
		obslugaTabPage.Controls.Add(xtraTabPanelEtapy);
		obslugaTabPage.Name = "obslugaTabPage";
		obslugaTabPage.Text = "Obsługa";
		// dodatkoweTabPage
		dodatkoweTabPage.Controls.Add(layoutControl9);
		dodatkoweTabPage.Name = "dodatkoweTabPage";
		dodatkoweTabPage.Text = "Dodatkowe";
		// xtraTabPanelEtapy
		xtraTabPanelEtapy.Dock = DockStyle.Fill;
		xtraTabPanelEtapy.Name = "xtraTabPanelEtapy";
		xtraTabPanelEtapy.TabPages.AddRange(new XtraTabPage[] { tab01, tab02, tab03, tab04, tab05, tab06 });
		// tab01
		tab01.Controls.Add(layoutControl3);
		tab01.Name = "tab01";
		tab01.Text = "1. Wezwanie do zapłaty";
		// tab02
		tab02.Controls.Add(layoutControl4);
		tab02.Name = "tab02";
		tab02.Text = "2. Kancelaria";
		// tab03
		tab03.Controls.Add(layoutControl5);
		tab03.Name = "tab03";
		tab03.Text = "3. Nakaz nieprawomocny";
		// tab04
		tab04.Controls.Add(layoutControl6);
		tab04.Name = "tab04";
		tab04.Text = "4. Nakaz prawomocny";
		// tab05
		tab05.Controls.Add(layoutControl7);
		tab05.Name = "tab05";
		tab05.Text = "5. Komornik";
		// tab06
		tab06.Controls.Add(layoutControl8);
		tab06.Name = "tab06";
		tab06.Text = "6. Zakończenie";
		// layoutControl1
		layoutControl1.Controls.Add(numerEdit);
		layoutControl1.Controls.Add(kontrahentEdit);
		layoutControl1.Controls.Add(otworzKontrahentButton);
		layoutControl1.Controls.Add(sygnaturaAktEdit);
		layoutControl1.Controls.Add(dateRozpoczeciaEdit);
		layoutControl1.Controls.Add(zakonczonoCheck);
		layoutControl1.Controls.Add(etapEdit);
		layoutControl1.Controls.Add(dataKolejnejOperacjiEdit);
		layoutControl1.Controls.Add(doUmorzeniaCheckEdit);
		layoutControl1.Controls.Add(kwotaRazemEdit);
		layoutControl1.Controls.Add(kwotaSplaconoEdit);
		layoutControl1.Controls.Add(kwotaPozostaloEdit);
		layoutControl1.Controls.Add(dodajUsunDokumentDoProcesuButton);
		layoutControl1.Controls.Add(dodajDokumentProcesButton);
		layoutControl1.Controls.Add(otworzButton);
		layoutControl1.Controls.Add(gridDokumenty);
		layoutControl1.Dock = DockStyle.Fill;
		layoutControl1.Name = "layoutControl1";
		layoutControl1.Root = layoutControlGroup1;
		// layoutControl2
		layoutControl2.Controls.Add(gridEtapy);
		layoutControl2.Dock = DockStyle.Fill;
		layoutControl2.Name = "layoutControl2";
		layoutControl2.Root = layoutControlGroup2;
		// layoutControl3
		layoutControl3.Controls.Add(dataWezwania01);
		layoutControl3.Controls.Add(kwotaWezwania01);
		layoutControl3.Controls.Add(numerWezwania01);
		layoutControl3.Controls.Add(generujWezwanieDoZaplaty01);
		layoutControl3.Controls.Add(otworzWezwanieDoZaplaty);
		layoutControl3.Controls.Add(drukujWezwanieDoZaplaty);
		layoutControl3.Controls.Add(numerPesel01);
		layoutControl3.Controls.Add(dataZlozeniaWnioskuPesel01);
		layoutControl3.Controls.Add(drukujWniosekPesel01);
		layoutControl3.Controls.Add(checkPodposanoUgode01);
		layoutControl3.Controls.Add(dataPodpisaniaUgody01);
		layoutControl3.Controls.Add(planowanyKolejnyEtap01);
		layoutControl3.Controls.Add(przekazDoKancelari01);
		layoutControl3.Controls.Add(zakonczCalkowitaZaplata01);
		layoutControl3.Controls.Add(odroczenieButton01);
		layoutControl3.Controls.Add(numerPKUmorzenie01);
		layoutControl3.Controls.Add(niesciagalnyUmorzenieButton01);
		layoutControl3.Controls.Add(gridWplaty01);
		layoutControl3.Controls.Add(wplatyZaplacono01);
		layoutControl3.Controls.Add(wplatyPozostaje01);
		layoutControl3.Controls.Add(otworzButton01);
		layoutControl3.Dock = DockStyle.Fill;
		layoutControl3.Name = "layoutControl3";
		layoutControl3.Root = tab01Layout;
		// layoutControl4
		layoutControl4.Controls.Add(dataPrzekazania02);
		layoutControl4.Controls.Add(kwotaPrzekazania02);
		layoutControl4.Controls.Add(przygotujZestawienieButton02);
		layoutControl4.Controls.Add(przygotujWydrukDokumentowButton02);
		layoutControl4.Controls.Add(planowanyKolejnyEtap02);
		layoutControl4.Controls.Add(OtrzymanoNieprawomocnyNakazButton);
		layoutControl4.Controls.Add(zakonczCalkowitaZaplata02);
		layoutControl4.Controls.Add(numerPKUmorzenie02);
		layoutControl4.Controls.Add(niesciagalnyUmorzenieButton02);
		layoutControl4.Controls.Add(gridWplaty02);
		layoutControl4.Controls.Add(wplatyZaplacono02);
		layoutControl4.Controls.Add(wplatyPozostaje02);
		layoutControl4.Controls.Add(otworzButton02);
		layoutControl4.Dock = DockStyle.Fill;
		layoutControl4.Name = "layoutControl4";
		layoutControl4.Root = tab02Layout;
		// layoutControl5
		layoutControl5.Controls.Add(dataPrzekazania03);
		layoutControl5.Controls.Add(kwotaZasadzona03);
		layoutControl5.Controls.Add(lacznaKwotaNakazu03);
		layoutControl5.Controls.Add(numerPkZmianaKwoty03);
		layoutControl5.Controls.Add(generujPkZmianaKwotyButton03);
		layoutControl5.Controls.Add(otworzPkZmianaKwotyButton03);
		layoutControl5.Controls.Add(numerPKZwiekszenia03);
		layoutControl5.Controls.Add(wartoscPKZwiekszenia03);
		layoutControl5.Controls.Add(dodajOplateButton03);
		layoutControl5.Controls.Add(otworzPKZwiekszeniaButton03);
		layoutControl5.Controls.Add(planowanyKolejnyEtapDate03);
		layoutControl5.Controls.Add(OtrzymanoPrawomocnyNakazButton);
		layoutControl5.Controls.Add(zakonczCalkowitaZaplata03);
		layoutControl5.Controls.Add(numerPKUmorzenie03);
		layoutControl5.Controls.Add(niesciagalnyUmorzenieButton03);
		layoutControl5.Controls.Add(gridWplaty03);
		layoutControl5.Controls.Add(wplatyZaplacono03);
		layoutControl5.Controls.Add(wplatyPozostaje03);
		layoutControl5.Controls.Add(otworzButton03);
		layoutControl5.Dock = DockStyle.Fill;
		layoutControl5.Name = "layoutControl5";
		layoutControl5.Root = tab03Layout;
		// layoutControl6
		layoutControl6.Controls.Add(dataPrzekazania04);
		layoutControl6.Controls.Add(lacznaKwotaNakazu04);
		layoutControl6.Controls.Add(terminWaznociTytułuNakazu04);
		layoutControl6.Controls.Add(planowanyKolejnyEtap04);
		layoutControl6.Controls.Add(przekazanieDoKomornikaButton04);
		layoutControl6.Controls.Add(zakonczCalkowitaZaplata04);
		layoutControl6.Controls.Add(nakazOddalonyButton04);
		layoutControl6.Controls.Add(numerPKUmorzenie04);
		layoutControl6.Controls.Add(niesciagalnyUmorzenieButton04);
		layoutControl6.Controls.Add(gridWplaty04);
		layoutControl6.Controls.Add(wplatyZaplacono04);
		layoutControl6.Controls.Add(wplatyPozostaje04);
		layoutControl6.Controls.Add(otworzButton04);
		layoutControl6.Dock = DockStyle.Fill;
		layoutControl6.Name = "layoutControl6";
		layoutControl6.Root = tab04Layout;
		// layoutControl7
		layoutControl7.Controls.Add(dataPrzekazania05);
		layoutControl7.Controls.Add(lacznaKwotaPrzekazana05);
		layoutControl7.Controls.Add(numerPostepowaniaKomorniczego05);
		layoutControl7.Controls.Add(zakonczCalkowitaZaplata05);
		layoutControl7.Controls.Add(generujPkKomornik05);
		layoutControl7.Controls.Add(numerPKUmorzenie05);
		layoutControl7.Controls.Add(niesciagalnyUmorzenieButton05);
		layoutControl7.Controls.Add(gridWplaty05);
		layoutControl7.Controls.Add(wplatyZaplacono05);
		layoutControl7.Controls.Add(wplatyPozostaje05);
		layoutControl7.Controls.Add(otworzButton05);
		layoutControl7.Controls.Add(simpleButton1);
		layoutControl7.Controls.Add(gridControl1);
		layoutControl7.Controls.Add(kwotaDokPkWinKOM);
		layoutControl7.Controls.Add(pokazPkKomornik05);
		layoutControl7.Controls.Add(gridControl2);
		layoutControl7.Controls.Add(rozlicznieDokPkWinKOM);
		layoutControl7.Controls.Add(pokazPkKomorniczeGrid2Button);
		layoutControl7.Dock = DockStyle.Fill;
		layoutControl7.Name = "layoutControl7";
		layoutControl7.Root = tab05Layout;
		// layoutControl8
		layoutControl8.Controls.Add(dataZakonczeniaProcesu06);
		layoutControl8.Controls.Add(kwotaNaleznoscGlowna06);
		layoutControl8.Controls.Add(splaconeNaleznoscGlowna06);
		layoutControl8.Controls.Add(wplatyKomorniczeNaleznoscGlonwa06);
		layoutControl8.Controls.Add(kwotaKosztyDodatkowe06);
		layoutControl8.Controls.Add(splaconeKosztyDodatkowe06);
		layoutControl8.Controls.Add(wplatyKomorniczeKosztyDodatkowe06);
		layoutControl8.Controls.Add(umorzonoKwota06);
		layoutControl8.Controls.Add(terminWaznosciTytuluEgzekucujnego);
		layoutControl8.Controls.Add(wznowTytulEgzekucyjnyButton06);
		layoutControl8.Dock = DockStyle.Fill;
		layoutControl8.Name = "layoutControl8";
		layoutControl8.Root = tab06Layout;
		// layoutControl9
		layoutControl9.Controls.Add(numerPK_1);
		layoutControl9.Controls.Add(pkZmniejszenieKwotyNakazaPkButton);
		layoutControl9.Controls.Add(numerPK_2);
		layoutControl9.Controls.Add(pkDodatkoweOplatyOtworzButton);
		layoutControl9.Controls.Add(numerPK_3);
		layoutControl9.Controls.Add(pkUmorzenieOtworzButton);
		layoutControl9.Dock = DockStyle.Fill;
		layoutControl9.Name = "layoutControl9";
		layoutControl9.Root = layoutControlGroup3;
		// numerEdit
		numerEdit.Properties.ReadOnly = true;
		// kontrahentEdit
		kontrahentEdit.Properties.ReadOnly = true;
		// otworzKontrahentButton
		otworzKontrahentButton.Text = "Otwórz kontrahenta";
		otworzKontrahentButton.Click += otworzKontrahentButton_Click;
		// zakonczonoCheck
		zakonczonoCheck.Properties.Caption = "Zakończono";
		// etapEdit
		etapEdit.Properties.ReadOnly = true;
		// doUmorzeniaCheckEdit
		doUmorzeniaCheckEdit.Properties.Caption = "Do umorzenia";
		// kwotaRazemEdit
		kwotaRazemEdit.Properties.ReadOnly = true;
		// kwotaSplaconoEdit
		kwotaSplaconoEdit.Properties.ReadOnly = true;
		// kwotaPozostaloEdit
		kwotaPozostaloEdit.Properties.ReadOnly = true;
		// dodajUsunDokumentDoProcesuButton
		dodajUsunDokumentDoProcesuButton.Text = "Podepnij / odepnij dokument";
		dodajUsunDokumentDoProcesuButton.Click += dodajUsunDokumentDoProcesuButton_Click;
		// dodajDokumentProcesButton
		dodajDokumentProcesButton.Text = "Dodaj dokumenty do procesu";
		dodajDokumentProcesButton.Click += dodajDokumentProcesButton_Click;
		// otworzButton
		otworzButton.Text = "Otwórz";
		// gridDokumenty
		gridDokumenty.MainView = gridRozrachunkiView;
		// gridEtapy
		gridEtapy.MainView = gridView2;
		// numerWezwania01
		numerWezwania01.Properties.ReadOnly = true;
		// generujWezwanieDoZaplaty01
		generujWezwanieDoZaplaty01.Text = "Generuj wezwanie";
		// otworzWezwanieDoZaplaty
		otworzWezwanieDoZaplaty.Text = "Otwórz wezwanie";
		// drukujWezwanieDoZaplaty
		drukujWezwanieDoZaplaty.Text = "Drukuj wezwanie";
		// drukujWniosekPesel01
		drukujWniosekPesel01.Text = "Drukuj wniosek";
		// checkPodposanoUgode01
		checkPodposanoUgode01.Properties.Caption = "Podpisano ugodę";
		// przekazDoKancelari01
		przekazDoKancelari01.Text = "Przekaż do kancelarii";
		// zakonczCalkowitaZaplata01
		zakonczCalkowitaZaplata01.Text = "Zakończ - całkowita zapłata";
		// odroczenieButton01
		odroczenieButton01.Text = "Odroczenie - zakończ proces";
		odroczenieButton01.Click += odroczenieButton01_Click;
		// numerPKUmorzenie01
		numerPKUmorzenie01.Properties.ReadOnly = true;
		// niesciagalnyUmorzenieButton01
		niesciagalnyUmorzenieButton01.Text = "Nieściągalne - umorzenie";
		niesciagalnyUmorzenieButton01.Click += niesciagalnyUmorzenieButton01_Click;
		// gridWplaty01
		gridWplaty01.MainView = gridView1;
		// wplatyZaplacono01
		wplatyZaplacono01.Properties.ReadOnly = true;
		// wplatyPozostaje01
		wplatyPozostaje01.Properties.ReadOnly = true;
		// otworzButton01
		otworzButton01.Text = "Otwórz dokument wpłaty";
		otworzButton01.Click += otworzButton01_Click;
		// przygotujZestawienieButton02
		przygotujZestawienieButton02.Text = "Przygotuj zestawienie";
		przygotujZestawienieButton02.Click += przygotujZestawienieButton02_Click;
		// przygotujWydrukDokumentowButton02
		przygotujWydrukDokumentowButton02.Text = "Dokumenty do wydruku";
		przygotujWydrukDokumentowButton02.Click += przygotujWydrukDokumentowButton02_Click;
		// OtrzymanoNieprawomocnyNakazButton
		OtrzymanoNieprawomocnyNakazButton.Text = "Otrzymano nakaz nieprawomocny";
		// zakonczCalkowitaZaplata02
		zakonczCalkowitaZaplata02.Text = "Zakończ - całkowita zapłata";
		// numerPKUmorzenie02
		numerPKUmorzenie02.Properties.ReadOnly = true;
		// niesciagalnyUmorzenieButton02
		niesciagalnyUmorzenieButton02.Text = "Nieściągalne - umorzenie";
		niesciagalnyUmorzenieButton02.Click += niesciagalnyUmorzenieButton02_Click;
		// gridWplaty02
		gridWplaty02.MainView = gridView3;
		// wplatyZaplacono02
		wplatyZaplacono02.Properties.ReadOnly = true;
		// wplatyPozostaje02
		wplatyPozostaje02.Properties.ReadOnly = true;
		// otworzButton02
		otworzButton02.Text = "Otwórz dokument wpłaty";
		otworzButton02.Click += otworzButton02_Click;
		// lacznaKwotaNakazu03
		lacznaKwotaNakazu03.Properties.ReadOnly = true;
		// numerPkZmianaKwoty03
		numerPkZmianaKwoty03.Properties.ReadOnly = true;
		// generujPkZmianaKwotyButton03
		generujPkZmianaKwotyButton03.Text = "Generuj PK zmiany kwoty";
		generujPkZmianaKwotyButton03.Click += generujPkZmianaKwotyButton03_Click;
		// otworzPkZmianaKwotyButton03
		otworzPkZmianaKwotyButton03.Text = "Otwórz PK zmiany kwoty";
		otworzPkZmianaKwotyButton03.Click += otworzPkZmianaKwotyButton03_Click;
		// numerPKZwiekszenia03
		numerPKZwiekszenia03.Properties.ReadOnly = true;
		// wartoscPKZwiekszenia03
		wartoscPKZwiekszenia03.Properties.ReadOnly = true;
		// dodajOplateButton03
		dodajOplateButton03.Text = "Dodaj opłatę (PK)";
		dodajOplateButton03.Click += dodajOplateButton03_Click;
		// otworzPKZwiekszeniaButton03
		otworzPKZwiekszeniaButton03.Text = "Otwórz PK opłat";
		otworzPKZwiekszeniaButton03.Click += otworzPKZwiekszeniaButton03_Click;
		// OtrzymanoPrawomocnyNakazButton
		OtrzymanoPrawomocnyNakazButton.Text = "Otrzymano nakaz prawomocny";
		// zakonczCalkowitaZaplata03
		zakonczCalkowitaZaplata03.Text = "Zakończ - całkowita zapłata";
		// numerPKUmorzenie03
		numerPKUmorzenie03.Properties.ReadOnly = true;
		// niesciagalnyUmorzenieButton03
		niesciagalnyUmorzenieButton03.Text = "Nieściągalne - umorzenie";
		niesciagalnyUmorzenieButton03.Click += niesciagalnyUmorzenieButton03_Click;
		// gridWplaty03
		gridWplaty03.MainView = gridView4;
		// wplatyZaplacono03
		wplatyZaplacono03.Properties.ReadOnly = true;
		// wplatyPozostaje03
		wplatyPozostaje03.Properties.ReadOnly = true;
		// otworzButton03
		otworzButton03.Text = "Otwórz dokument wpłaty";
		otworzButton03.Click += otworzButton03_Click;
		// przekazanieDoKomornikaButton04
		przekazanieDoKomornikaButton04.Text = "Przekaż do komornika";
		// zakonczCalkowitaZaplata04
		zakonczCalkowitaZaplata04.Text = "Zakończ - całkowita zapłata";
		// nakazOddalonyButton04
		nakazOddalonyButton04.Text = "Nakaz oddalony - zakończ proces";
		nakazOddalonyButton04.Click += nakazOddalonyButton04_Click;
		// numerPKUmorzenie04
		numerPKUmorzenie04.Properties.ReadOnly = true;
		// niesciagalnyUmorzenieButton04
		niesciagalnyUmorzenieButton04.Text = "Nieściągalne - umorzenie";
		niesciagalnyUmorzenieButton04.Click += niesciagalnyUmorzenieButton04_Click;
		// gridWplaty04
		gridWplaty04.MainView = gridView5;
		// wplatyZaplacono04
		wplatyZaplacono04.Properties.ReadOnly = true;
		// wplatyPozostaje04
		wplatyPozostaje04.Properties.ReadOnly = true;
		// otworzButton04
		otworzButton04.Text = "Otwórz dokument wpłaty";
		otworzButton04.Click += otworzButton04_Click;
		// zakonczCalkowitaZaplata05
		zakonczCalkowitaZaplata05.Text = "Zakończ - całkowita zapłata";
		// generujPkKomornik05
		generujPkKomornik05.Text = "Generuj PK komornicze";
		generujPkKomornik05.Click += generujPkKomornik05_Click;
		// numerPKUmorzenie05
		numerPKUmorzenie05.Properties.ReadOnly = true;
		// niesciagalnyUmorzenieButton05
		niesciagalnyUmorzenieButton05.Text = "Nieściągalne - umorzenie";
		niesciagalnyUmorzenieButton05.Click += niesciagalnyUmorzenieButton05_Click;
		// gridWplaty05
		gridWplaty05.MainView = gridView6;
		// wplatyZaplacono05
		wplatyZaplacono05.Properties.ReadOnly = true;
		// wplatyPozostaje05
		wplatyPozostaje05.Properties.ReadOnly = true;
		// otworzButton05
		otworzButton05.Text = "Otwórz dokument wpłaty";
		otworzButton05.Click += otworzButton05_Click;
		// simpleButton1
		simpleButton1.Text = "Odśwież wpłaty komornicze";
		simpleButton1.Click += simpleButton1_Click;
		// gridControl1
		gridControl1.MainView = gridView7;
		// kwotaDokPkWinKOM
		kwotaDokPkWinKOM.Properties.ReadOnly = true;
		// pokazPkKomornik05
		pokazPkKomornik05.Text = "Pokaż dokument PK";
		pokazPkKomornik05.Click += pokazPkKomornik05_Click;
		// gridControl2
		gridControl2.MainView = gridView8;
		// rozlicznieDokPkWinKOM
		rozlicznieDokPkWinKOM.Properties.ReadOnly = true;
		// pokazPkKomorniczeGrid2Button
		pokazPkKomorniczeGrid2Button.Text = "Pokaż dokument PK";
		pokazPkKomorniczeGrid2Button.Click += pokazPkKomorniczeGrid2Button_Click;
		// kwotaNaleznoscGlowna06
		kwotaNaleznoscGlowna06.Properties.ReadOnly = true;
		// splaconeNaleznoscGlowna06
		splaconeNaleznoscGlowna06.Properties.ReadOnly = true;
		// wplatyKomorniczeNaleznoscGlonwa06
		wplatyKomorniczeNaleznoscGlonwa06.Properties.ReadOnly = true;
		// kwotaKosztyDodatkowe06
		kwotaKosztyDodatkowe06.Properties.ReadOnly = true;
		// splaconeKosztyDodatkowe06
		splaconeKosztyDodatkowe06.Properties.ReadOnly = true;
		// wplatyKomorniczeKosztyDodatkowe06
		wplatyKomorniczeKosztyDodatkowe06.Properties.ReadOnly = true;
		// umorzonoKwota06
		umorzonoKwota06.Properties.ReadOnly = true;
		// wznowTytulEgzekucyjnyButton06
		wznowTytulEgzekucyjnyButton06.Text = "Wznów tytuł egzekucyjny";
		// numerPK_1
		numerPK_1.Properties.ReadOnly = true;
		// pkZmniejszenieKwotyNakazaPkButton
		pkZmniejszenieKwotyNakazaPkButton.Text = "Otwórz PK";
		pkZmniejszenieKwotyNakazaPkButton.Click += pkZmniejszenieKwotyNakazaPkButton_Click;
		// numerPK_2
		numerPK_2.Properties.ReadOnly = true;
		// pkDodatkoweOplatyOtworzButton
		pkDodatkoweOplatyOtworzButton.Text = "Otwórz PK";
		pkDodatkoweOplatyOtworzButton.Click += pkDodatkoweOplatyOtworzButton_Click;
		// numerPK_3
		numerPK_3.Properties.ReadOnly = true;
		// pkUmorzenieOtworzButton
		pkUmorzenieOtworzButton.Text = "Otwórz PK";
		pkUmorzenieOtworzButton.Click += pkUmorzenieOtworzButton_Click;
		// gridRozrachunkiView
		gridRozrachunkiView.Columns.AddRange(new GridColumn[] { colTyp, colData, colDataRozliczenia, colDoRozliczenia, colKwota, colKwotaRozliczona, colNumer, colTermin, colAktywny });
		gridRozrachunkiView.GridControl = gridDokumenty;
		gridRozrachunkiView.OptionsBehavior.Editable = false;
		gridRozrachunkiView.RowStyle += gridRozrachunkiView_RowStyle;
		// colTyp
		colTyp.FieldName = "Typ";
		colTyp.Visible = true;
		colTyp.VisibleIndex = 1;
		// colData
		colData.FieldName = "Data";
		colData.Visible = true;
		colData.VisibleIndex = 2;
		// colDataRozliczenia
		colDataRozliczenia.Caption = "Data rozliczenia";
		colDataRozliczenia.FieldName = "DataRozliczenia";
		colDataRozliczenia.Visible = true;
		colDataRozliczenia.VisibleIndex = 7;
		// colDoRozliczenia
		colDoRozliczenia.Caption = "Do rozliczenia";
		colDoRozliczenia.FieldName = "DoRozliczenia";
		colDoRozliczenia.Visible = true;
		colDoRozliczenia.VisibleIndex = 6;
		// colKwota
		colKwota.FieldName = "Kwota";
		colKwota.Visible = true;
		colKwota.VisibleIndex = 4;
		// colKwotaRozliczona
		colKwotaRozliczona.Caption = "Rozliczono";
		colKwotaRozliczona.FieldName = "KwotaRozliczona";
		colKwotaRozliczona.Visible = true;
		colKwotaRozliczona.VisibleIndex = 5;
		// colNumer
		colNumer.FieldName = "Numer";
		colNumer.Visible = true;
		colNumer.VisibleIndex = 0;
		// colTermin
		colTermin.FieldName = "Termin";
		colTermin.Visible = true;
		colTermin.VisibleIndex = 3;
		// colAktywny
		colAktywny.FieldName = "Aktywny";
		colAktywny.Visible = true;
		colAktywny.VisibleIndex = 8;
		// gridView2
		gridView2.Columns.AddRange(new GridColumn[] { colNazwa, colData1, colTermin1, colKwota1, colNumerWezwaniaDoZaplaty, colNumerPkZmianaKwoty, colNumerPkZwiekszenieKwoty, colNumerPkZUmorzenie, colUmorzono, colWplatyKomorniczeNaleznoscGlowna, colWplatyKomorniczeKosztyDodatkowe });
		gridView2.GridControl = gridEtapy;
		gridView2.OptionsBehavior.Editable = false;
		// colNazwa
		colNazwa.Caption = "Etap";
		colNazwa.FieldName = "Nazwa";
		colNazwa.Visible = true;
		colNazwa.VisibleIndex = 0;
		// colData1
		colData1.FieldName = "Data";
		colData1.Visible = true;
		colData1.VisibleIndex = 1;
		// colTermin1
		colTermin1.Caption = "Termin kolejnego etapu";
		colTermin1.FieldName = "Termin";
		colTermin1.Visible = true;
		colTermin1.VisibleIndex = 2;
		// colKwota1
		colKwota1.FieldName = "Kwota";
		colKwota1.Visible = true;
		colKwota1.VisibleIndex = 3;
		// colNumerWezwaniaDoZaplaty
		colNumerWezwaniaDoZaplaty.Caption = "Numer wezwania";
		colNumerWezwaniaDoZaplaty.FieldName = "NumerWezwaniaDoZaplaty";
		colNumerWezwaniaDoZaplaty.Visible = true;
		colNumerWezwaniaDoZaplaty.VisibleIndex = 4;
		// colNumerPkZmianaKwoty
		colNumerPkZmianaKwoty.Caption = "PK zmiany kwoty";
		colNumerPkZmianaKwoty.FieldName = "NumerPkZmianaKwoty";
		colNumerPkZmianaKwoty.Visible = true;
		colNumerPkZmianaKwoty.VisibleIndex = 5;
		// colNumerPkZwiekszenieKwoty
		colNumerPkZwiekszenieKwoty.Caption = "PK opłat";
		colNumerPkZwiekszenieKwoty.FieldName = "NumerPkZwiekszenieKwoty";
		colNumerPkZwiekszenieKwoty.Visible = true;
		colNumerPkZwiekszenieKwoty.VisibleIndex = 6;
		// colNumerPkZUmorzenie
		colNumerPkZUmorzenie.Caption = "PK umorzenia";
		colNumerPkZUmorzenie.FieldName = "NumerPkZUmorzenie";
		colNumerPkZUmorzenie.Visible = true;
		colNumerPkZUmorzenie.VisibleIndex = 7;
		// colUmorzono
		colUmorzono.FieldName = "Umorzono";
		colUmorzono.Visible = true;
		colUmorzono.VisibleIndex = 8;
		// colWplatyKomorniczeNaleznoscGlowna
		colWplatyKomorniczeNaleznoscGlowna.Caption = "Wpłaty komornicze - należność główna";
		colWplatyKomorniczeNaleznoscGlowna.FieldName = "WplatyKomorniczeNaleznoscGlowna";
		colWplatyKomorniczeNaleznoscGlowna.Visible = true;
		colWplatyKomorniczeNaleznoscGlowna.VisibleIndex = 9;
		// colWplatyKomorniczeKosztyDodatkowe
		colWplatyKomorniczeKosztyDodatkowe.Caption = "Wpłaty komornicze - koszty dodatkowe";
		colWplatyKomorniczeKosztyDodatkowe.FieldName = "WplatyKomorniczeKosztyDodatkowe";
		colWplatyKomorniczeKosztyDodatkowe.Visible = true;
		colWplatyKomorniczeKosztyDodatkowe.VisibleIndex = 10;
		// gridView1
		gridView1.Columns.AddRange(new GridColumn[] { colData2, colNumer1, colKwota2, colWplata4 });
		gridView1.GridControl = gridWplaty01;
		gridView1.OptionsBehavior.Editable = false;
		// colData2
		colData2.FieldName = "Data";
		colData2.Visible = true;
		colData2.VisibleIndex = 0;
		// colNumer1
		colNumer1.FieldName = "Numer";
		colNumer1.Visible = true;
		colNumer1.VisibleIndex = 1;
		// colKwota2
		colKwota2.FieldName = "Kwota";
		colKwota2.Visible = true;
		colKwota2.VisibleIndex = 2;
		// colWplata4
		colWplata4.Caption = "Wpłata";
		colWplata4.FieldName = "Wplata";
		colWplata4.Visible = true;
		colWplata4.VisibleIndex = 3;
		// gridView3
		gridView3.Columns.AddRange(new GridColumn[] { colData3, colNumer2, colKwota3, colWplata });
		gridView3.GridControl = gridWplaty02;
		gridView3.OptionsBehavior.Editable = false;
		// colData3
		colData3.FieldName = "Data";
		colData3.Visible = true;
		colData3.VisibleIndex = 0;
		// colNumer2
		colNumer2.FieldName = "Numer";
		colNumer2.Visible = true;
		colNumer2.VisibleIndex = 1;
		// colKwota3
		colKwota3.FieldName = "Kwota";
		colKwota3.Visible = true;
		colKwota3.VisibleIndex = 2;
		// colWplata
		colWplata.Caption = "Wpłata";
		colWplata.FieldName = "Wplata";
		colWplata.Visible = true;
		colWplata.VisibleIndex = 3;
		// gridView4
		gridView4.Columns.AddRange(new GridColumn[] { colData4, colNumer3, colKwota4, colWplata1 });
		gridView4.GridControl = gridWplaty03;
		gridView4.OptionsBehavior.Editable = false;
		// colData4
		colData4.FieldName = "Data";
		colData4.Visible = true;
		colData4.VisibleIndex = 0;
		// colNumer3
		colNumer3.FieldName = "Numer";
		colNumer3.Visible = true;
		colNumer3.VisibleIndex = 1;
		// colKwota4
		colKwota4.FieldName = "Kwota";
		colKwota4.Visible = true;
		colKwota4.VisibleIndex = 2;
		// colWplata1
		colWplata1.Caption = "Wpłata";
		colWplata1.FieldName = "Wplata";
		colWplata1.Visible = true;
		colWplata1.VisibleIndex = 3;
		// gridView5
		gridView5.Columns.AddRange(new GridColumn[] { colData5, colNumer4, colKwota5, colWplata2 });
		gridView5.GridControl = gridWplaty04;
		gridView5.OptionsBehavior.Editable = false;
		// colData5
		colData5.FieldName = "Data";
		colData5.Visible = true;
		colData5.VisibleIndex = 0;
		// colNumer4
		colNumer4.FieldName = "Numer";
		colNumer4.Visible = true;
		colNumer4.VisibleIndex = 1;
		// colKwota5
		colKwota5.FieldName = "Kwota";
		colKwota5.Visible = true;
		colKwota5.VisibleIndex = 2;
		// colWplata2
		colWplata2.Caption = "Wpłata";
		colWplata2.FieldName = "Wplata";
		colWplata2.Visible = true;
		colWplata2.VisibleIndex = 3;
		// gridView6
		gridView6.Columns.AddRange(new GridColumn[] { colData6, colNumer5, colKwota6, colWplata3 });
		gridView6.GridControl = gridWplaty05;
		gridView6.OptionsBehavior.Editable = false;
		// colData6
		colData6.FieldName = "Data";
		colData6.Visible = true;
		colData6.VisibleIndex = 0;
		// colNumer5
		colNumer5.FieldName = "Numer";
		colNumer5.Visible = true;
		colNumer5.VisibleIndex = 1;
		// colKwota6
		colKwota6.FieldName = "Kwota";
		colKwota6.Visible = true;
		colKwota6.VisibleIndex = 2;
		// colWplata3
		colWplata3.Caption = "Wpłata";
		colWplata3.FieldName = "Wplata";
		colWplata3.Visible = true;
		colWplata3.VisibleIndex = 3;
		// gridView7
		gridView7.Columns.AddRange(new GridColumn[] { colNumerPelny, colData7, colKwota7 });
		gridView7.GridControl = gridControl1;
		gridView7.OptionsBehavior.Editable = false;
		// colNumerPelny
		colNumerPelny.Caption = "Numer";
		colNumerPelny.FieldName = "NumerPelny";
		colNumerPelny.Visible = true;
		colNumerPelny.VisibleIndex = 0;
		// colData7
		colData7.FieldName = "Data";
		colData7.Visible = true;
		colData7.VisibleIndex = 1;
		// colKwota7
		colKwota7.FieldName = "Kwota";
		colKwota7.Visible = true;
		colKwota7.VisibleIndex = 2;
		// gridView8
		gridView8.Columns.AddRange(new GridColumn[] { colNumerPelny1, colData8, colKwota8 });
		gridView8.GridControl = gridControl2;
		gridView8.OptionsBehavior.Editable = false;
		// colNumerPelny1
		colNumerPelny1.Caption = "Numer";
		colNumerPelny1.FieldName = "NumerPelny";
		colNumerPelny1.Visible = true;
		colNumerPelny1.VisibleIndex = 0;
		// colData8
		colData8.FieldName = "Data";
		colData8.Visible = true;
		colData8.VisibleIndex = 1;
		// colKwota8
		colKwota8.FieldName = "Kwota";
		colKwota8.Visible = true;
		colKwota8.VisibleIndex = 2;
		// layoutControlGroup1
		layoutControlGroup1.GroupBordersVisible = false;
		layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem12, layoutControlItem2, layoutControlItem107, layoutControlItem13, layoutControlItem4, layoutControlItem82, layoutControlItem7, layoutControlItem5, layoutControlItem110, layoutControlItem1, layoutControlItem9, layoutControlItem8, layoutControlItem108, layoutControlItem111, layoutControlItem10, layoutControlItem3 });
		layoutControlGroup1.Name = "layoutControlGroup1";
		layoutControlGroup1.TextVisible = false;
		// layoutControlGroup2
		layoutControlGroup2.GroupBordersVisible = false;
		layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] { layoutControlItem14 });
		layoutControlGroup2.Name = "layoutControlGroup2";
		layoutControlGroup2.TextVisible = false;
		// tab01Layout
		tab01Layout.GroupBordersVisible = false;
		tab01Layout.Items.AddRange(new BaseLayoutItem[] { wezwanieZaplataLayout01, wniosekPeselLayout01, ugodaLayout01, KolejnyEtapLayout01, dodatkoweOpcjeLayout01, umorzenieLayout01, layoutControlItem15, layoutControlItem19, layoutControlItem20, layoutControlItem95 });
		tab01Layout.Name = "tab01Layout";
		tab01Layout.TextVisible = false;
		// tab02Layout
		tab02Layout.GroupBordersVisible = false;
		tab02Layout.Items.AddRange(new BaseLayoutItem[] { przekazanieKancelariaLayout02, dokumentyLayout02, kolejnyEtapLayout02, dodatkoweOpcjeLayout02, umorzenieLayout02, layoutControlItem29, layoutControlItem31, layoutControlItem32, layoutControlItem96 });
		tab02Layout.Name = "tab02Layout";
		tab02Layout.TextVisible = false;
		// tab03Layout
		tab03Layout.GroupBordersVisible = false;
		tab03Layout.Items.AddRange(new BaseLayoutItem[] { nakazNiePrawomocnyLayout03, dodatkowePlatnosciLayout03, kolejnyEtapLayout03, dodatkoweOpcjeLayout03, umorzenieLayout03, layoutControlItem41, layoutControlItem43, layoutControlItem44, layoutControlItem97 });
		tab03Layout.Name = "tab03Layout";
		tab03Layout.TextVisible = false;
		// tab04Layout
		tab04Layout.GroupBordersVisible = false;
		tab04Layout.Items.AddRange(new BaseLayoutItem[] { nakazPrawomocnyLayout04, tytulEgzekucyjnyLayout04, kolejnyEtapLayout04, dodatkoweOpcjeLayout04, umorzenieLayout04, layoutControlItem51, layoutControlItem53, layoutControlItem54, layoutControlItem98 });
		tab04Layout.Name = "tab04Layout";
		tab04Layout.TextVisible = false;
		// tab05Layout
		tab05Layout.GroupBordersVisible = false;
		tab05Layout.Items.AddRange(new BaseLayoutItem[] { przekazanieKomornikLayout05, dodatkoweOpcjeLayout05, umorzenieLayout05, layoutControlItem60, layoutControlItem64, layoutControlItem65, layoutControlItem99, informacjeLayout05 });
		tab05Layout.Name = "tab05Layout";
		tab05Layout.TextVisible = false;
		// tab06Layout
		tab06Layout.GroupBordersVisible = false;
		tab06Layout.Items.AddRange(new BaseLayoutItem[] { layoutControlItem79, layoutControlItem78, layoutControlItem77, layoutControlItem76, layoutControlItem75, layoutControlItem74, layoutControlItem73, layoutControlItem72, opcjeDodatkoweLayout06 });
		tab06Layout.Name = "tab06Layout";
		tab06Layout.TextVisible = false;
		// layoutControlGroup3
		layoutControlGroup3.GroupBordersVisible = false;
		layoutControlGroup3.Items.AddRange(new BaseLayoutItem[] { layoutControlItem89, layoutControlItem88, layoutControlItem92, layoutControlItem93, layoutControlItem94, layoutControlItem91 });
		layoutControlGroup3.Name = "layoutControlGroup3";
		layoutControlGroup3.TextVisible = false;
		// wezwanieZaplataLayout01
		wezwanieZaplataLayout01.Items.AddRange(new BaseLayoutItem[] { layoutControlItem28, layoutControlItem40, layoutControlItem80, layoutControlItem11, layoutControlItem81, layoutControlItem25 });
		wezwanieZaplataLayout01.Size = new Size(530, 122);
		wezwanieZaplataLayout01.Text = "Przedsądowe wezwanie do zapłaty";
		// wniosekPeselLayout01
		wniosekPeselLayout01.Items.AddRange(new BaseLayoutItem[] { layoutControlItem26, layoutControlItem23, layoutControlItem24 });
		wniosekPeselLayout01.Location = new Point(0, 124);
		wniosekPeselLayout01.Size = new Size(530, 92);
		wniosekPeselLayout01.Text = "Wniosek o numer PESEL";
		// ugodaLayout01
		ugodaLayout01.Items.AddRange(new BaseLayoutItem[] { layoutControlItem18, layoutControlItem17 });
		ugodaLayout01.Location = new Point(0, 218);
		ugodaLayout01.Size = new Size(530, 62);
		ugodaLayout01.Text = "Ugoda";
		// KolejnyEtapLayout01
		KolejnyEtapLayout01.Items.AddRange(new BaseLayoutItem[] { layoutControlItem22, layoutControlItem21 });
		KolejnyEtapLayout01.Location = new Point(0, 282);
		KolejnyEtapLayout01.Size = new Size(530, 62);
		KolejnyEtapLayout01.Text = "Kolejny etap";
		// dodatkoweOpcjeLayout01
		dodatkoweOpcjeLayout01.Items.AddRange(new BaseLayoutItem[] { layoutControlItem16, layoutControlItem109 });
		dodatkoweOpcjeLayout01.Location = new Point(0, 346);
		dodatkoweOpcjeLayout01.Size = new Size(530, 62);
		dodatkoweOpcjeLayout01.Text = "Opcje dodatkowe";
		// umorzenieLayout01
		umorzenieLayout01.Items.AddRange(new BaseLayoutItem[] { layoutControlItem100, layoutControlItem61 });
		umorzenieLayout01.Location = new Point(0, 410);
		umorzenieLayout01.Size = new Size(530, 62);
		umorzenieLayout01.Text = "Umorzenie";
		// przekazanieKancelariaLayout02
		przekazanieKancelariaLayout02.Items.AddRange(new BaseLayoutItem[] { layoutControlItem36, layoutControlItem39 });
		przekazanieKancelariaLayout02.Size = new Size(530, 62);
		przekazanieKancelariaLayout02.Text = "Przekazanie do kancelarii";
		// dokumentyLayout02
		dokumentyLayout02.Items.AddRange(new BaseLayoutItem[] { layoutControlItem35, layoutControlItem34 });
		dokumentyLayout02.Location = new Point(0, 64);
		dokumentyLayout02.Size = new Size(530, 62);
		dokumentyLayout02.Text = "Dokumenty dla kancelarii";
		// kolejnyEtapLayout02
		kolejnyEtapLayout02.Items.AddRange(new BaseLayoutItem[] { layoutControlItem27, layoutControlItem33 });
		kolejnyEtapLayout02.Location = new Point(0, 128);
		kolejnyEtapLayout02.Size = new Size(530, 62);
		kolejnyEtapLayout02.Text = "Kolejny etap";
		// dodatkoweOpcjeLayout02
		dodatkoweOpcjeLayout02.Items.AddRange(new BaseLayoutItem[] { layoutControlItem30 });
		dodatkoweOpcjeLayout02.Location = new Point(0, 192);
		dodatkoweOpcjeLayout02.Size = new Size(530, 62);
		dodatkoweOpcjeLayout02.Text = "Opcje dodatkowe";
		// umorzenieLayout02
		umorzenieLayout02.Items.AddRange(new BaseLayoutItem[] { layoutControlItem102, layoutControlItem101 });
		umorzenieLayout02.Location = new Point(0, 256);
		umorzenieLayout02.Size = new Size(530, 62);
		umorzenieLayout02.Text = "Umorzenie";
		// nakazNiePrawomocnyLayout03
		nakazNiePrawomocnyLayout03.Items.AddRange(new BaseLayoutItem[] { layoutControlItem50, layoutControlItem49, layoutControlItem46, layoutControlItem66, layoutControlItem83, layoutControlItem85 });
		nakazNiePrawomocnyLayout03.Size = new Size(530, 150);
		nakazNiePrawomocnyLayout03.Text = "Nakaz zapłaty nieprawomocny";
		// dodatkowePlatnosciLayout03
		dodatkowePlatnosciLayout03.Items.AddRange(new BaseLayoutItem[] { layoutControlItem86, layoutControlItem62, layoutControlItem47, layoutControlItem87 });
		dodatkowePlatnosciLayout03.Location = new Point(0, 152);
		dodatkowePlatnosciLayout03.Size = new Size(530, 92);
		dodatkowePlatnosciLayout03.Text = "Dodatkowe opłaty";
		// kolejnyEtapLayout03
		kolejnyEtapLayout03.Items.AddRange(new BaseLayoutItem[] { layoutControlItem38, layoutControlItem45 });
		kolejnyEtapLayout03.Location = new Point(0, 246);
		kolejnyEtapLayout03.Size = new Size(530, 62);
		kolejnyEtapLayout03.Text = "Kolejny etap";
		// dodatkoweOpcjeLayout03
		dodatkoweOpcjeLayout03.Items.AddRange(new BaseLayoutItem[] { layoutControlItem42 });
		dodatkoweOpcjeLayout03.Location = new Point(0, 310);
		dodatkoweOpcjeLayout03.Size = new Size(530, 62);
		dodatkoweOpcjeLayout03.Text = "Opcje dodatkowe";
		// umorzenieLayout03
		umorzenieLayout03.Items.AddRange(new BaseLayoutItem[] { layoutControlItem104, layoutControlItem103 });
		umorzenieLayout03.Location = new Point(0, 374);
		umorzenieLayout03.Size = new Size(530, 62);
		umorzenieLayout03.Text = "Umorzenie";
		// nakazPrawomocnyLayout04
		nakazPrawomocnyLayout04.Items.AddRange(new BaseLayoutItem[] { layoutControlItem59, layoutControlItem58 });
		nakazPrawomocnyLayout04.Size = new Size(530, 62);
		nakazPrawomocnyLayout04.Text = "Nakaz zapłaty prawomocny";
		// tytulEgzekucyjnyLayout04
		tytulEgzekucyjnyLayout04.Items.AddRange(new BaseLayoutItem[] { layoutControlItem57 });
		tytulEgzekucyjnyLayout04.Location = new Point(0, 64);
		tytulEgzekucyjnyLayout04.Size = new Size(530, 62);
		tytulEgzekucyjnyLayout04.Text = "Tytuł egzekucyjny";
		// kolejnyEtapLayout04
		kolejnyEtapLayout04.Items.AddRange(new BaseLayoutItem[] { layoutControlItem48, layoutControlItem55 });
		kolejnyEtapLayout04.Location = new Point(0, 128);
		kolejnyEtapLayout04.Size = new Size(530, 62);
		kolejnyEtapLayout04.Text = "Kolejny etap";
		// dodatkoweOpcjeLayout04
		dodatkoweOpcjeLayout04.Items.AddRange(new BaseLayoutItem[] { layoutControlItem52, layoutControlItem56 });
		dodatkoweOpcjeLayout04.Location = new Point(0, 192);
		dodatkoweOpcjeLayout04.Size = new Size(530, 62);
		dodatkoweOpcjeLayout04.Text = "Opcje dodatkowe";
		// umorzenieLayout04
		umorzenieLayout04.Items.AddRange(new BaseLayoutItem[] { layoutControlItem106, layoutControlItem105 });
		umorzenieLayout04.Location = new Point(0, 256);
		umorzenieLayout04.Size = new Size(530, 62);
		umorzenieLayout04.Text = "Umorzenie";
		// przekazanieKomornikLayout05
		przekazanieKomornikLayout05.Items.AddRange(new BaseLayoutItem[] { layoutControlItem69, layoutControlItem68, layoutControlItem115 });
		przekazanieKomornikLayout05.Size = new Size(530, 92);
		przekazanieKomornikLayout05.Text = "Przekazanie do komornika";
		// dodatkoweOpcjeLayout05
		dodatkoweOpcjeLayout05.Items.AddRange(new BaseLayoutItem[] { layoutControlItem63, layoutControlItem114 });
		dodatkoweOpcjeLayout05.Location = new Point(0, 94);
		dodatkoweOpcjeLayout05.Size = new Size(530, 62);
		dodatkoweOpcjeLayout05.Text = "Opcje dodatkowe";
		// umorzenieLayout05
		umorzenieLayout05.Items.AddRange(new BaseLayoutItem[] { layoutControlItem90, layoutControlItem67 });
		umorzenieLayout05.Location = new Point(0, 158);
		umorzenieLayout05.Size = new Size(530, 62);
		umorzenieLayout05.Text = "Umorzenie";
		// informacjeLayout05
		informacjeLayout05.Items.AddRange(new BaseLayoutItem[] { layoutControlItem6, tabbedControlGroup1 });
		informacjeLayout05.Location = new Point(540, 0);
		informacjeLayout05.Size = new Size(530, 582);
		informacjeLayout05.Text = "Dokumenty PK komornicze";
		// layoutControlGroup8
		layoutControlGroup8.Items.AddRange(new BaseLayoutItem[] { layoutControlItem113, layoutControlItem118, layoutControlItem112 });
		layoutControlGroup8.Size = new Size(505, 480);
		layoutControlGroup8.Text = "Dokumenty PK";
		// layoutControlGroup11
		layoutControlGroup11.Items.AddRange(new BaseLayoutItem[] { layoutControlItem116, layoutControlItem119, layoutControlItem117 });
		layoutControlGroup11.Size = new Size(505, 480);
		layoutControlGroup11.Text = "Rozliczenia PK";
		// opcjeDodatkoweLayout06
		opcjeDodatkoweLayout06.Items.AddRange(new BaseLayoutItem[] { layoutControlItem71, layoutControlItem70 });
		opcjeDodatkoweLayout06.Location = new Point(540, 0);
		opcjeDodatkoweLayout06.Size = new Size(530, 92);
		opcjeDodatkoweLayout06.Text = "Opcje dodatkowe";
		// tabbedControlGroup1
		tabbedControlGroup1.Location = new Point(0, 30);
		tabbedControlGroup1.Name = "tabbedControlGroup1";
		tabbedControlGroup1.SelectedTabPage = layoutControlGroup8;
		tabbedControlGroup1.Size = new Size(514, 510);
		tabbedControlGroup1.TabPages.AddRange(new LayoutControlGroup[] { layoutControlGroup8, layoutControlGroup11 });
		// layoutControlItem12
		layoutControlItem12.Control = numerEdit;
		layoutControlItem12.Size = new Size(360, 24);
		layoutControlItem12.Text = "Numer procesu";
		// layoutControlItem2
		layoutControlItem2.Control = kontrahentEdit;
		layoutControlItem2.Location = new Point(370, 0);
		layoutControlItem2.Size = new Size(530, 24);
		layoutControlItem2.Text = "Kontrahent";
		// layoutControlItem107
		layoutControlItem107.Control = otworzKontrahentButton;
		layoutControlItem107.Location = new Point(910, 0);
		layoutControlItem107.Size = new Size(170, 26);
		layoutControlItem107.TextVisible = false;
		// layoutControlItem13
		layoutControlItem13.Control = sygnaturaAktEdit;
		layoutControlItem13.Location = new Point(0, 28);
		layoutControlItem13.Size = new Size(360, 24);
		layoutControlItem13.Text = "Sygnatura akt";
		// layoutControlItem4
		layoutControlItem4.Control = dateRozpoczeciaEdit;
		layoutControlItem4.Location = new Point(370, 28);
		layoutControlItem4.Size = new Size(350, 24);
		layoutControlItem4.Text = "Data rozpoczęcia";
		layoutControlItem4.TextSize = new Size(140, 13);
		// layoutControlItem82
		layoutControlItem82.Control = zakonczonoCheck;
		layoutControlItem82.Location = new Point(730, 28);
		layoutControlItem82.Size = new Size(170, 24);
		layoutControlItem82.TextVisible = false;
		// layoutControlItem7
		layoutControlItem7.Control = etapEdit;
		layoutControlItem7.Location = new Point(0, 56);
		layoutControlItem7.Size = new Size(360, 24);
		layoutControlItem7.Text = "Bieżący etap";
		// layoutControlItem5
		layoutControlItem5.Control = dataKolejnejOperacjiEdit;
		layoutControlItem5.Location = new Point(370, 56);
		layoutControlItem5.Size = new Size(350, 24);
		layoutControlItem5.Text = "Data kolejnej operacji";
		layoutControlItem5.TextSize = new Size(140, 13);
		// layoutControlItem110
		layoutControlItem110.Control = doUmorzeniaCheckEdit;
		layoutControlItem110.Location = new Point(730, 56);
		layoutControlItem110.Size = new Size(170, 24);
		layoutControlItem110.TextVisible = false;
		// layoutControlItem1
		layoutControlItem1.Control = kwotaRazemEdit;
		layoutControlItem1.Location = new Point(0, 84);
		layoutControlItem1.Size = new Size(360, 24);
		layoutControlItem1.Text = "Kwota razem";
		// layoutControlItem9
		layoutControlItem9.Control = kwotaSplaconoEdit;
		layoutControlItem9.Location = new Point(370, 84);
		layoutControlItem9.Size = new Size(350, 24);
		layoutControlItem9.Text = "Spłacono";
		layoutControlItem9.TextSize = new Size(140, 13);
		// layoutControlItem8
		layoutControlItem8.Control = kwotaPozostaloEdit;
		layoutControlItem8.Location = new Point(730, 84);
		layoutControlItem8.Size = new Size(350, 24);
		layoutControlItem8.Text = "Pozostało";
		// layoutControlItem108
		layoutControlItem108.Control = dodajUsunDokumentDoProcesuButton;
		layoutControlItem108.Location = new Point(0, 116);
		layoutControlItem108.Size = new Size(220, 26);
		layoutControlItem108.TextVisible = false;
		// layoutControlItem111
		layoutControlItem111.Control = dodajDokumentProcesButton;
		layoutControlItem111.Location = new Point(225, 116);
		layoutControlItem111.Size = new Size(220, 26);
		layoutControlItem111.TextVisible = false;
		// layoutControlItem10
		layoutControlItem10.Control = otworzButton;
		layoutControlItem10.Location = new Point(450, 116);
		layoutControlItem10.Size = new Size(120, 26);
		layoutControlItem10.TextVisible = false;
		// layoutControlItem3
		layoutControlItem3.Control = gridDokumenty;
		layoutControlItem3.Location = new Point(0, 146);
		layoutControlItem3.Size = new Size(1080, 444);
		layoutControlItem3.TextVisible = false;
		// layoutControlItem14
		layoutControlItem14.Control = gridEtapy;
		layoutControlItem14.Size = new Size(1080, 590);
		layoutControlItem14.TextVisible = false;
		// layoutControlItem28
		layoutControlItem28.Control = dataWezwania01;
		layoutControlItem28.Size = new Size(255, 24);
		layoutControlItem28.Text = "Data wezwania";
		// layoutControlItem40
		layoutControlItem40.Control = kwotaWezwania01;
		layoutControlItem40.Location = new Point(260, 0);
		layoutControlItem40.Size = new Size(254, 24);
		layoutControlItem40.Text = "Kwota wezwania";
		// layoutControlItem80
		layoutControlItem80.Control = numerWezwania01;
		layoutControlItem80.Location = new Point(0, 28);
		layoutControlItem80.Size = new Size(514, 24);
		layoutControlItem80.Text = "Numer wezwania";
		// layoutControlItem11
		layoutControlItem11.Control = generujWezwanieDoZaplaty01;
		layoutControlItem11.Location = new Point(0, 56);
		layoutControlItem11.Size = new Size(165, 26);
		layoutControlItem11.TextVisible = false;
		// layoutControlItem81
		layoutControlItem81.Control = otworzWezwanieDoZaplaty;
		layoutControlItem81.Location = new Point(170, 56);
		layoutControlItem81.Size = new Size(165, 26);
		layoutControlItem81.TextVisible = false;
		// layoutControlItem25
		layoutControlItem25.Control = drukujWezwanieDoZaplaty;
		layoutControlItem25.Location = new Point(340, 56);
		layoutControlItem25.Size = new Size(174, 26);
		layoutControlItem25.TextVisible = false;
		// layoutControlItem26
		layoutControlItem26.Control = numerPesel01;
		layoutControlItem26.Size = new Size(255, 24);
		layoutControlItem26.Text = "PESEL";
		// layoutControlItem23
		layoutControlItem23.Control = dataZlozeniaWnioskuPesel01;
		layoutControlItem23.Location = new Point(260, 0);
		layoutControlItem23.Size = new Size(254, 24);
		layoutControlItem23.Text = "Data wniosku";
		// layoutControlItem24
		layoutControlItem24.Control = drukujWniosekPesel01;
		layoutControlItem24.Location = new Point(0, 28);
		layoutControlItem24.Size = new Size(165, 26);
		layoutControlItem24.TextVisible = false;
		// layoutControlItem18
		layoutControlItem18.Control = checkPodposanoUgode01;
		layoutControlItem18.Size = new Size(200, 24);
		layoutControlItem18.TextVisible = false;
		// layoutControlItem17
		layoutControlItem17.Control = dataPodpisaniaUgody01;
		layoutControlItem17.Location = new Point(205, 0);
		layoutControlItem17.Size = new Size(309, 24);
		layoutControlItem17.Text = "Data podpisania";
		// layoutControlItem22
		layoutControlItem22.Control = planowanyKolejnyEtap01;
		layoutControlItem22.Size = new Size(300, 24);
		layoutControlItem22.Text = "Planowany termin";
		layoutControlItem22.TextSize = new Size(110, 13);
		// layoutControlItem21
		layoutControlItem21.Control = przekazDoKancelari01;
		layoutControlItem21.Location = new Point(310, 0);
		layoutControlItem21.Size = new Size(204, 26);
		layoutControlItem21.TextVisible = false;
		// layoutControlItem16
		layoutControlItem16.Control = zakonczCalkowitaZaplata01;
		layoutControlItem16.Size = new Size(250, 26);
		layoutControlItem16.TextVisible = false;
		// layoutControlItem109
		layoutControlItem109.Control = odroczenieButton01;
		layoutControlItem109.Location = new Point(260, 0);
		layoutControlItem109.Size = new Size(254, 26);
		layoutControlItem109.TextVisible = false;
		// layoutControlItem100
		layoutControlItem100.Control = numerPKUmorzenie01;
		layoutControlItem100.Size = new Size(300, 24);
		layoutControlItem100.Text = "Numer PK";
		// layoutControlItem61
		layoutControlItem61.Control = niesciagalnyUmorzenieButton01;
		layoutControlItem61.Location = new Point(310, 0);
		layoutControlItem61.Size = new Size(204, 26);
		layoutControlItem61.TextVisible = false;
		// layoutControlItem15
		layoutControlItem15.Control = gridWplaty01;
		layoutControlItem15.Location = new Point(540, 0);
		layoutControlItem15.Size = new Size(530, 440);
		layoutControlItem15.TextVisible = false;
		// layoutControlItem19
		layoutControlItem19.Control = wplatyZaplacono01;
		layoutControlItem19.Location = new Point(540, 444);
		layoutControlItem19.Size = new Size(260, 24);
		layoutControlItem19.Text = "Zapłacono";
		// layoutControlItem20
		layoutControlItem20.Control = wplatyPozostaje01;
		layoutControlItem20.Location = new Point(810, 444);
		layoutControlItem20.Size = new Size(260, 24);
		layoutControlItem20.Text = "Pozostaje";
		// layoutControlItem95
		layoutControlItem95.Control = otworzButton01;
		layoutControlItem95.Location = new Point(540, 472);
		layoutControlItem95.Size = new Size(250, 26);
		layoutControlItem95.TextVisible = false;
		// layoutControlItem36
		layoutControlItem36.Control = dataPrzekazania02;
		layoutControlItem36.Size = new Size(255, 24);
		layoutControlItem36.Text = "Data przekazania";
		// layoutControlItem39
		layoutControlItem39.Control = kwotaPrzekazania02;
		layoutControlItem39.Location = new Point(260, 0);
		layoutControlItem39.Size = new Size(254, 24);
		layoutControlItem39.Text = "Kwota";
		// layoutControlItem35
		layoutControlItem35.Control = przygotujZestawienieButton02;
		layoutControlItem35.Size = new Size(250, 26);
		layoutControlItem35.TextVisible = false;
		// layoutControlItem34
		layoutControlItem34.Control = przygotujWydrukDokumentowButton02;
		layoutControlItem34.Location = new Point(260, 0);
		layoutControlItem34.Size = new Size(254, 26);
		layoutControlItem34.TextVisible = false;
		// layoutControlItem27
		layoutControlItem27.Control = planowanyKolejnyEtap02;
		layoutControlItem27.Size = new Size(300, 24);
		layoutControlItem27.Text = "Planowany termin";
		layoutControlItem27.TextSize = new Size(110, 13);
		// layoutControlItem33
		layoutControlItem33.Control = OtrzymanoNieprawomocnyNakazButton;
		layoutControlItem33.Location = new Point(310, 0);
		layoutControlItem33.Size = new Size(204, 26);
		layoutControlItem33.TextVisible = false;
		// layoutControlItem30
		layoutControlItem30.Control = zakonczCalkowitaZaplata02;
		layoutControlItem30.Size = new Size(250, 26);
		layoutControlItem30.TextVisible = false;
		// layoutControlItem102
		layoutControlItem102.Control = numerPKUmorzenie02;
		layoutControlItem102.Size = new Size(300, 24);
		layoutControlItem102.Text = "Numer PK";
		// layoutControlItem101
		layoutControlItem101.Control = niesciagalnyUmorzenieButton02;
		layoutControlItem101.Location = new Point(310, 0);
		layoutControlItem101.Size = new Size(204, 26);
		layoutControlItem101.TextVisible = false;
		// layoutControlItem29
		layoutControlItem29.Control = gridWplaty02;
		layoutControlItem29.Location = new Point(540, 0);
		layoutControlItem29.Size = new Size(530, 440);
		layoutControlItem29.TextVisible = false;
		// layoutControlItem31
		layoutControlItem31.Control = wplatyZaplacono02;
		layoutControlItem31.Location = new Point(540, 444);
		layoutControlItem31.Size = new Size(260, 24);
		layoutControlItem31.Text = "Zapłacono";
		// layoutControlItem32
		layoutControlItem32.Control = wplatyPozostaje02;
		layoutControlItem32.Location = new Point(810, 444);
		layoutControlItem32.Size = new Size(260, 24);
		layoutControlItem32.Text = "Pozostaje";
		// layoutControlItem96
		layoutControlItem96.Control = otworzButton02;
		layoutControlItem96.Location = new Point(540, 472);
		layoutControlItem96.Size = new Size(250, 26);
		layoutControlItem96.TextVisible = false;
		// layoutControlItem50
		layoutControlItem50.Control = dataPrzekazania03;
		layoutControlItem50.Size = new Size(255, 24);
		layoutControlItem50.Text = "Data nakazu";
		// layoutControlItem49
		layoutControlItem49.Control = kwotaZasadzona03;
		layoutControlItem49.Location = new Point(260, 0);
		layoutControlItem49.Size = new Size(254, 24);
		layoutControlItem49.Text = "Kwota zasądzona";
		// layoutControlItem46
		layoutControlItem46.Control = lacznaKwotaNakazu03;
		layoutControlItem46.Location = new Point(0, 28);
		layoutControlItem46.Size = new Size(255, 24);
		layoutControlItem46.Text = "Łączna kwota";
		// layoutControlItem66
		layoutControlItem66.Control = numerPkZmianaKwoty03;
		layoutControlItem66.Location = new Point(0, 56);
		layoutControlItem66.Size = new Size(514, 24);
		layoutControlItem66.Text = "PK zmiany kwoty";
		// layoutControlItem83
		layoutControlItem83.Control = generujPkZmianaKwotyButton03;
		layoutControlItem83.Location = new Point(0, 84);
		layoutControlItem83.Size = new Size(250, 26);
		layoutControlItem83.TextVisible = false;
		// layoutControlItem85
		layoutControlItem85.Control = otworzPkZmianaKwotyButton03;
		layoutControlItem85.Location = new Point(260, 84);
		layoutControlItem85.Size = new Size(254, 26);
		layoutControlItem85.TextVisible = false;
		// layoutControlItem86
		layoutControlItem86.Control = numerPKZwiekszenia03;
		layoutControlItem86.Size = new Size(255, 24);
		layoutControlItem86.Text = "PK opłat";
		// layoutControlItem62
		layoutControlItem62.Control = wartoscPKZwiekszenia03;
		layoutControlItem62.Location = new Point(260, 0);
		layoutControlItem62.Size = new Size(254, 24);
		layoutControlItem62.Text = "Wartość PK";
		// layoutControlItem47
		layoutControlItem47.Control = dodajOplateButton03;
		layoutControlItem47.Location = new Point(0, 28);
		layoutControlItem47.Size = new Size(250, 26);
		layoutControlItem47.TextVisible = false;
		// layoutControlItem87
		layoutControlItem87.Control = otworzPKZwiekszeniaButton03;
		layoutControlItem87.Location = new Point(260, 28);
		layoutControlItem87.Size = new Size(254, 26);
		layoutControlItem87.TextVisible = false;
		// layoutControlItem38
		layoutControlItem38.Control = planowanyKolejnyEtapDate03;
		layoutControlItem38.Size = new Size(300, 24);
		layoutControlItem38.Text = "Planowany termin";
		layoutControlItem38.TextSize = new Size(110, 13);
		// layoutControlItem45
		layoutControlItem45.Control = OtrzymanoPrawomocnyNakazButton;
		layoutControlItem45.Location = new Point(310, 0);
		layoutControlItem45.Size = new Size(204, 26);
		layoutControlItem45.TextVisible = false;
		// layoutControlItem42
		layoutControlItem42.Control = zakonczCalkowitaZaplata03;
		layoutControlItem42.Size = new Size(250, 26);
		layoutControlItem42.TextVisible = false;
		// layoutControlItem104
		layoutControlItem104.Control = numerPKUmorzenie03;
		layoutControlItem104.Size = new Size(300, 24);
		layoutControlItem104.Text = "Numer PK";
		// layoutControlItem103
		layoutControlItem103.Control = niesciagalnyUmorzenieButton03;
		layoutControlItem103.Location = new Point(310, 0);
		layoutControlItem103.Size = new Size(204, 26);
		layoutControlItem103.TextVisible = false;
		// layoutControlItem41
		layoutControlItem41.Control = gridWplaty03;
		layoutControlItem41.Location = new Point(540, 0);
		layoutControlItem41.Size = new Size(530, 440);
		layoutControlItem41.TextVisible = false;
		// layoutControlItem43
		layoutControlItem43.Control = wplatyZaplacono03;
		layoutControlItem43.Location = new Point(540, 444);
		layoutControlItem43.Size = new Size(260, 24);
		layoutControlItem43.Text = "Zapłacono";
		// layoutControlItem44
		layoutControlItem44.Control = wplatyPozostaje03;
		layoutControlItem44.Location = new Point(810, 444);
		layoutControlItem44.Size = new Size(260, 24);
		layoutControlItem44.Text = "Pozostaje";
		// layoutControlItem97
		layoutControlItem97.Control = otworzButton03;
		layoutControlItem97.Location = new Point(540, 472);
		layoutControlItem97.Size = new Size(250, 26);
		layoutControlItem97.TextVisible = false;
		// layoutControlItem59
		layoutControlItem59.Control = dataPrzekazania04;
		layoutControlItem59.Size = new Size(255, 24);
		layoutControlItem59.Text = "Data nakazu";
		// layoutControlItem58
		layoutControlItem58.Control = lacznaKwotaNakazu04;
		layoutControlItem58.Location = new Point(260, 0);
		layoutControlItem58.Size = new Size(254, 24);
		layoutControlItem58.Text = "Kwota nakazu";
		// layoutControlItem57
		layoutControlItem57.Control = terminWaznociTytułuNakazu04;
		layoutControlItem57.Size = new Size(300, 24);
		layoutControlItem57.Text = "Termin ważności";
		layoutControlItem57.TextSize = new Size(110, 13);
		// layoutControlItem48
		layoutControlItem48.Control = planowanyKolejnyEtap04;
		layoutControlItem48.Size = new Size(300, 24);
		layoutControlItem48.Text = "Planowany termin";
		layoutControlItem48.TextSize = new Size(110, 13);
		// layoutControlItem55
		layoutControlItem55.Control = przekazanieDoKomornikaButton04;
		layoutControlItem55.Location = new Point(310, 0);
		layoutControlItem55.Size = new Size(204, 26);
		layoutControlItem55.TextVisible = false;
		// layoutControlItem52
		layoutControlItem52.Control = zakonczCalkowitaZaplata04;
		layoutControlItem52.Size = new Size(250, 26);
		layoutControlItem52.TextVisible = false;
		// layoutControlItem56
		layoutControlItem56.Control = nakazOddalonyButton04;
		layoutControlItem56.Location = new Point(260, 0);
		layoutControlItem56.Size = new Size(254, 26);
		layoutControlItem56.TextVisible = false;
		// layoutControlItem106
		layoutControlItem106.Control = numerPKUmorzenie04;
		layoutControlItem106.Size = new Size(300, 24);
		layoutControlItem106.Text = "Numer PK";
		// layoutControlItem105
		layoutControlItem105.Control = niesciagalnyUmorzenieButton04;
		layoutControlItem105.Location = new Point(310, 0);
		layoutControlItem105.Size = new Size(204, 26);
		layoutControlItem105.TextVisible = false;
		// layoutControlItem51
		layoutControlItem51.Control = gridWplaty04;
		layoutControlItem51.Location = new Point(540, 0);
		layoutControlItem51.Size = new Size(530, 440);
		layoutControlItem51.TextVisible = false;
		// layoutControlItem53
		layoutControlItem53.Control = wplatyZaplacono04;
		layoutControlItem53.Location = new Point(540, 444);
		layoutControlItem53.Size = new Size(260, 24);
		layoutControlItem53.Text = "Zapłacono";
		// layoutControlItem54
		layoutControlItem54.Control = wplatyPozostaje04;
		layoutControlItem54.Location = new Point(810, 444);
		layoutControlItem54.Size = new Size(260, 24);
		layoutControlItem54.Text = "Pozostaje";
		// layoutControlItem98
		layoutControlItem98.Control = otworzButton04;
		layoutControlItem98.Location = new Point(540, 472);
		layoutControlItem98.Size = new Size(250, 26);
		layoutControlItem98.TextVisible = false;
		// layoutControlItem69
		layoutControlItem69.Control = dataPrzekazania05;
		layoutControlItem69.Size = new Size(255, 24);
		layoutControlItem69.Text = "Data przekazania";
		// layoutControlItem68
		layoutControlItem68.Control = lacznaKwotaPrzekazana05;
		layoutControlItem68.Location = new Point(260, 0);
		layoutControlItem68.Size = new Size(254, 24);
		layoutControlItem68.Text = "Kwota przekazana";
		layoutControlItem68.TextSize = new Size(110, 13);
		// layoutControlItem115
		layoutControlItem115.Control = numerPostepowaniaKomorniczego05;
		layoutControlItem115.Location = new Point(0, 28);
		layoutControlItem115.Size = new Size(514, 24);
		layoutControlItem115.Text = "Nr postępowania";
		// layoutControlItem63
		layoutControlItem63.Control = zakonczCalkowitaZaplata05;
		layoutControlItem63.Size = new Size(250, 26);
		layoutControlItem63.TextVisible = false;
		// layoutControlItem114
		layoutControlItem114.Control = generujPkKomornik05;
		layoutControlItem114.Location = new Point(260, 0);
		layoutControlItem114.Size = new Size(254, 26);
		layoutControlItem114.TextVisible = false;
		// layoutControlItem90
		layoutControlItem90.Control = numerPKUmorzenie05;
		layoutControlItem90.Size = new Size(300, 24);
		layoutControlItem90.Text = "Numer PK";
		// layoutControlItem67
		layoutControlItem67.Control = niesciagalnyUmorzenieButton05;
		layoutControlItem67.Location = new Point(310, 0);
		layoutControlItem67.Size = new Size(204, 26);
		layoutControlItem67.TextVisible = false;
		// layoutControlItem60
		layoutControlItem60.Control = gridWplaty05;
		layoutControlItem60.Location = new Point(0, 224);
		layoutControlItem60.Size = new Size(530, 290);
		layoutControlItem60.TextVisible = false;
		// layoutControlItem64
		layoutControlItem64.Control = wplatyZaplacono05;
		layoutControlItem64.Location = new Point(0, 518);
		layoutControlItem64.Size = new Size(260, 24);
		layoutControlItem64.Text = "Zapłacono";
		// layoutControlItem65
		layoutControlItem65.Control = wplatyPozostaje05;
		layoutControlItem65.Location = new Point(270, 518);
		layoutControlItem65.Size = new Size(260, 24);
		layoutControlItem65.Text = "Pozostaje";
		// layoutControlItem99
		layoutControlItem99.Control = otworzButton05;
		layoutControlItem99.Location = new Point(0, 546);
		layoutControlItem99.Size = new Size(250, 26);
		layoutControlItem99.TextVisible = false;
		// layoutControlItem6
		layoutControlItem6.Control = simpleButton1;
		layoutControlItem6.Size = new Size(250, 26);
		layoutControlItem6.TextVisible = false;
		// layoutControlItem113
		layoutControlItem113.Control = gridControl1;
		layoutControlItem113.Size = new Size(495, 380);
		layoutControlItem113.TextVisible = false;
		// layoutControlItem118
		layoutControlItem118.Control = kwotaDokPkWinKOM;
		layoutControlItem118.Location = new Point(0, 384);
		layoutControlItem118.Size = new Size(300, 24);
		layoutControlItem118.Text = "Suma PK";
		// layoutControlItem112
		layoutControlItem112.Control = pokazPkKomornik05;
		layoutControlItem112.Location = new Point(0, 412);
		layoutControlItem112.Size = new Size(200, 26);
		layoutControlItem112.TextVisible = false;
		// layoutControlItem116
		layoutControlItem116.Control = gridControl2;
		layoutControlItem116.Size = new Size(495, 380);
		layoutControlItem116.TextVisible = false;
		// layoutControlItem119
		layoutControlItem119.Control = rozlicznieDokPkWinKOM;
		layoutControlItem119.Location = new Point(0, 384);
		layoutControlItem119.Size = new Size(300, 24);
		layoutControlItem119.Text = "Rozliczono";
		// layoutControlItem117
		layoutControlItem117.Control = pokazPkKomorniczeGrid2Button;
		layoutControlItem117.Location = new Point(0, 412);
		layoutControlItem117.Size = new Size(200, 26);
		layoutControlItem117.TextVisible = false;
		// layoutControlItem79
		layoutControlItem79.Control = dataZakonczeniaProcesu06;
		layoutControlItem79.Size = new Size(530, 24);
		layoutControlItem79.Text = "Data zakończenia procesu";
		layoutControlItem79.TextSize = new Size(190, 13);
		// layoutControlItem78
		layoutControlItem78.Control = kwotaNaleznoscGlowna06;
		layoutControlItem78.Location = new Point(0, 28);
		layoutControlItem78.Size = new Size(530, 24);
		layoutControlItem78.Text = "Należność główna";
		layoutControlItem78.TextSize = new Size(190, 13);
		// layoutControlItem77
		layoutControlItem77.Control = splaconeNaleznoscGlowna06;
		layoutControlItem77.Location = new Point(0, 56);
		layoutControlItem77.Size = new Size(530, 24);
		layoutControlItem77.Text = "Spłacona należność główna";
		layoutControlItem77.TextSize = new Size(190, 13);
		// layoutControlItem76
		layoutControlItem76.Control = wplatyKomorniczeNaleznoscGlonwa06;
		layoutControlItem76.Location = new Point(0, 84);
		layoutControlItem76.Size = new Size(530, 24);
		layoutControlItem76.Text = "Wpłaty komornicze (należność)";
		layoutControlItem76.TextSize = new Size(190, 13);
		// layoutControlItem75
		layoutControlItem75.Control = kwotaKosztyDodatkowe06;
		layoutControlItem75.Location = new Point(0, 112);
		layoutControlItem75.Size = new Size(530, 24);
		layoutControlItem75.Text = "Koszty dodatkowe";
		layoutControlItem75.TextSize = new Size(190, 13);
		// layoutControlItem74
		layoutControlItem74.Control = splaconeKosztyDodatkowe06;
		layoutControlItem74.Location = new Point(0, 140);
		layoutControlItem74.Size = new Size(530, 24);
		layoutControlItem74.Text = "Spłacone koszty dodatkowe";
		layoutControlItem74.TextSize = new Size(190, 13);
		// layoutControlItem73
		layoutControlItem73.Control = wplatyKomorniczeKosztyDodatkowe06;
		layoutControlItem73.Location = new Point(0, 168);
		layoutControlItem73.Size = new Size(530, 24);
		layoutControlItem73.Text = "Wpłaty komornicze (koszty)";
		layoutControlItem73.TextSize = new Size(190, 13);
		// layoutControlItem72
		layoutControlItem72.Control = umorzonoKwota06;
		layoutControlItem72.Location = new Point(0, 196);
		layoutControlItem72.Size = new Size(530, 24);
		layoutControlItem72.Text = "Umorzono";
		layoutControlItem72.TextSize = new Size(190, 13);
		// layoutControlItem71
		layoutControlItem71.Control = terminWaznosciTytuluEgzekucujnego;
		layoutControlItem71.Size = new Size(514, 24);
		layoutControlItem71.Text = "Termin ważności tytułu";
		layoutControlItem71.TextSize = new Size(150, 13);
		// layoutControlItem70
		layoutControlItem70.Control = wznowTytulEgzekucyjnyButton06;
		layoutControlItem70.Location = new Point(0, 28);
		layoutControlItem70.Size = new Size(250, 26);
		layoutControlItem70.TextVisible = false;
		// layoutControlItem89
		layoutControlItem89.Control = numerPK_1;
		layoutControlItem89.Size = new Size(500, 24);
		layoutControlItem89.Text = "PK zmiany kwoty nakazu";
		layoutControlItem89.TextSize = new Size(160, 13);
		// layoutControlItem88
		layoutControlItem88.Control = pkZmniejszenieKwotyNakazaPkButton;
		layoutControlItem88.Location = new Point(510, 0);
		layoutControlItem88.Size = new Size(150, 26);
		layoutControlItem88.TextVisible = false;
		// layoutControlItem92
		layoutControlItem92.Control = numerPK_2;
		layoutControlItem92.Location = new Point(0, 30);
		layoutControlItem92.Size = new Size(500, 24);
		layoutControlItem92.Text = "PK dodatkowych opłat";
		layoutControlItem92.TextSize = new Size(160, 13);
		// layoutControlItem93
		layoutControlItem93.Control = pkDodatkoweOplatyOtworzButton;
		layoutControlItem93.Location = new Point(510, 30);
		layoutControlItem93.Size = new Size(150, 26);
		layoutControlItem93.TextVisible = false;
		// layoutControlItem94
		layoutControlItem94.Control = numerPK_3;
		layoutControlItem94.Location = new Point(0, 60);
		layoutControlItem94.Size = new Size(500, 24);
		layoutControlItem94.Text = "PK umorzenia";
		layoutControlItem94.TextSize = new Size(160, 13);
		// layoutControlItem91
		layoutControlItem91.Control = pkUmorzenieOtworzButton;
		layoutControlItem91.Location = new Point(510, 60);
		layoutControlItem91.Size = new Size(150, 26);
		layoutControlItem91.TextVisible = false;
		// ProcesWindykacjaForm
		ClientSize = new Size(1100, 700);
		Controls.Add(xtraTabControl1);
		Controls.Add(barDockControlLeft);
		Controls.Add(barDockControlRight);
		Controls.Add(barDockControlBottom);
		Controls.Add(barDockControlTop);
		Name = "ProcesWindykacjaForm";
		StartPosition = FormStartPosition.CenterScreen;
		Text = "Proces windykacyjny";
		((ISupportInitialize)BarManager).EndInit();
		((ISupportInitialize)layoutControl1).EndInit();
		((ISupportInitialize)layoutControl2).EndInit();
		((ISupportInitialize)layoutControl3).EndInit();
		((ISupportInitialize)layoutControl4).EndInit();
		((ISupportInitialize)layoutControl5).EndInit();
		((ISupportInitialize)layoutControl6).EndInit();
		((ISupportInitialize)layoutControl7).EndInit();
		((ISupportInitialize)layoutControl8).EndInit();
		((ISupportInitialize)layoutControl9).EndInit();
		xtraTabControl1.ResumeLayout(false);
		xtraTabPanelEtapy.ResumeLayout(false);
		ResumeLayout(false);
		PerformLayout();
	}
}
