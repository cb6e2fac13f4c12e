// Stand-in for DevExpress's spreadsheet document (workbook, sheets, defined names) built on ClosedXML.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ClosedXML.Excel;

namespace DevExpress.Spreadsheet
{
    /// <summary>
    /// This stub has only Undefined and Xlsx, with OpenXml as another name for Xlsx, whereas
    /// DevExpress's DocumentFormat also names other formats such as Xls and Csv.
    /// </summary>
    public enum DocumentFormat
    {
        Undefined,
        Xlsx,
        OpenXml = Xlsx
    }

    public interface IWorkbook : IDisposable
    {
        WorksheetCollection Worksheets { get; }
        WorksheetCollection Sheets { get; }
        DefinedNameCollection DefinedNames { get; }
        void BeginUpdate();
        void EndUpdate();
        void Calculate();
        void CreateNewDocument();
        bool LoadDocument(string fileName);
        bool LoadDocument(string fileName, DocumentFormat format);
        bool LoadDocument(byte[] buffer, DocumentFormat format);
        void SaveDocument(string fileName, DocumentFormat format);
        byte[] SaveDocument(DocumentFormat format);
    }

    public class Workbook : IWorkbook
    {
        private readonly Dictionary<IXLWorksheet, Worksheet> _feuilles = new Dictionary<IXLWorksheet, Worksheet>();
        private int _niveauMaj;
        private bool _modifieEnMaj;

        public Workbook()
        {
            Worksheets = new WorksheetCollection(this);
            DefinedNames = new DefinedNameCollection(this, null);
            CreateNewDocument();
        }

        internal XLWorkbook Xl { get; private set; }
        internal Worksheet Active { get; set; }

        /// <summary>Raised after a change of content or layout, so that a control showing the workbook redraws.</summary>
        internal event EventHandler Changed;
        internal event EventHandler<ActiveSheetChangedEventArgs> ActiveSheetChanged;

        public WorksheetCollection Worksheets { get; }
        public WorksheetCollection Sheets => Worksheets;
        public DefinedNameCollection DefinedNames { get; }

        internal Worksheet Wrap(IXLWorksheet feuille)
        {
            if (!_feuilles.TryGetValue(feuille, out Worksheet w))
            {
                _feuilles[feuille] = w = new Worksheet(this, feuille);
            }
            return w;
        }

        internal void Forget(IXLWorksheet feuille) => _feuilles.Remove(feuille);

        internal void OnChanged()
        {
            if (_niveauMaj > 0) _modifieEnMaj = true;
            else Changed?.Invoke(this, EventArgs.Empty);
        }

        internal void SetActive(Worksheet feuille)
        {
            if (feuille == Active) return;
            string ancien = Active?.Name;
            Active = feuille;
            feuille.Xl.SetTabActive();
            ActiveSheetChanged?.Invoke(this, new ActiveSheetChangedEventArgs(ancien, feuille.Name));
            OnChanged();
        }

        public void BeginUpdate() => _niveauMaj++;

        public void EndUpdate()
        {
            if (_niveauMaj > 0 && --_niveauMaj == 0 && _modifieEnMaj)
            {
                _modifieEnMaj = false;
                OnChanged();
            }
        }

        public void Calculate()
        {
            Xl.RecalculateAllFormulas();
            OnChanged();
        }

        public void CreateNewDocument()
        {
            var classeur = new XLWorkbook();
            classeur.AddWorksheet("Sheet1");
            Load(classeur);
        }

        /// <summary>
        /// The file is always read as xlsx in this stub, whereas DevExpress determines the format
        /// from the file extension.
        /// </summary>
        public bool LoadDocument(string fileName) => LoadDocument(fileName, DocumentFormat.Xlsx);

        public bool LoadDocument(string fileName, DocumentFormat format) => LoadDocument(File.ReadAllBytes(fileName), format);

        /// <summary>
        /// The format argument is ignored and the bytes always go to ClosedXML as an xlsx package,
        /// unlike DevExpress, which loads them in the format it is given.
        /// </summary>
        public bool LoadDocument(byte[] buffer, DocumentFormat format)
        {
            // ClosedXML reads the stream it was opened from again when it saves, so the stream stays open
            // until the next load.
            var flux = new MemoryStream(buffer);
            Load(new XLWorkbook(flux));
            _source = flux;
            return true;
        }

        private MemoryStream _source;

        private void Load(XLWorkbook classeur)
        {
            Xl?.Dispose();
            _source?.Dispose();
            _source = null;
            Xl = classeur;
            _feuilles.Clear();
            if (classeur.Worksheets.Count == 0) classeur.AddWorksheet("Sheet1");
            IXLWorksheet active = classeur.Worksheets.FirstOrDefault(f => f.TabActive) ?? classeur.Worksheet(1);
            Active = Wrap(active);
            OnChanged();
        }

        public void SaveDocument(string fileName, DocumentFormat format) => File.WriteAllBytes(fileName, SaveDocument(format));

        /// <summary>
        /// The format argument is ignored and xlsx bytes are always returned, unlike DevExpress,
        /// which writes the format that is asked for.
        /// </summary>
        public byte[] SaveDocument(DocumentFormat format)
        {
            // Computed values are written beside the formulas so that other readers show them;
            // a formula that ClosedXML can't evaluate keeps only its text.
            try
            {
                return Save(true);
            }
            catch (Exception)
            {
                return Save(false);
            }
        }

        private byte[] Save(bool evaluer)
        {
            // ClosedXML reads the stream it last saved to again at the next save: that one stays open instead.
            var flux = new MemoryStream();
            Xl.SaveAs(flux, new SaveOptions { EvaluateFormulasBeforeSaving = evaluer });
            _source?.Dispose();
            _source = flux;
            return flux.ToArray();
        }

        public void Dispose()
        {
            Xl?.Dispose();
            _source?.Dispose();
        }
    }

    public class WorksheetCollection : IEnumerable<Worksheet>
    {
        private readonly Workbook _classeur;

        internal WorksheetCollection(Workbook classeur)
        {
            _classeur = classeur;
        }

        public int Count => _classeur.Xl.Worksheets.Count;

        public Worksheet this[int index] => _classeur.Wrap(_classeur.Xl.Worksheet(index + 1));

        public Worksheet this[string name] =>
            _classeur.Xl.Worksheets.TryGetWorksheet(name, out IXLWorksheet feuille)
                ? _classeur.Wrap(feuille)
                : throw new ArgumentException("No worksheet named " + name);

        public Worksheet ActiveWorksheet
        {
            get => _classeur.Active;
            set => _classeur.SetActive(value);
        }

        public Worksheet ActiveSheet => ActiveWorksheet;

        public bool Contains(string name) => _classeur.Xl.Worksheets.Contains(name);

        public Worksheet Add() => Add(null);

        public Worksheet Add(string name) => Insert(Count, name);

        public Worksheet Insert(int index, string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                int n = Count + 1;
                while (Contains("Sheet" + n)) n++;
                name = "Sheet" + n;
            }
            Worksheet feuille = _classeur.Wrap(_classeur.Xl.Worksheets.Add(name, index + 1));
            _classeur.OnChanged();
            return feuille;
        }

        public void Remove(Worksheet worksheet)
        {
            if (Count == 1) throw new InvalidOperationException("A workbook must contain at least one worksheet.");
            worksheet.Xl.Delete();
            _classeur.Forget(worksheet.Xl);
            if (_classeur.Active == worksheet) _classeur.SetActive(this[0]);
            _classeur.OnChanged();
        }

        public void RemoveAt(int index) => Remove(this[index]);

        public IEnumerator<Worksheet> GetEnumerator() =>
            _classeur.Xl.Worksheets.OrderBy(f => f.Position).Select(_classeur.Wrap).ToList().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>Names of workbook scope (sheet null) or of one worksheet's scope.</summary>
    public class DefinedNameCollection : IEnumerable<DefinedName>
    {
        private readonly Workbook _classeur;
        private readonly Worksheet _feuille;

        internal DefinedNameCollection(Workbook classeur, Worksheet feuille)
        {
            _classeur = classeur;
            _feuille = feuille;
        }

        private IXLNamedRanges Xl => _feuille == null ? _classeur.Xl.NamedRanges : _feuille.Xl.NamedRanges;

        public int Count => Xl.Count();

        /// <summary>refersTo: a reference such as "=Sheet1!$B$3:$M$3", with or without the '='.</summary>
        public DefinedName Add(string name, string refersTo)
        {
            IXLNamedRange nom = Xl.Add(name, refersTo.TrimStart('='));
            _classeur.OnChanged();
            return new DefinedName(_classeur, nom);
        }

        public DefinedName GetDefinedName(string name) =>
            Xl.TryGetValue(name, out IXLNamedRange nom) ? new DefinedName(_classeur, nom) : null;

        public bool Contains(string name) => Xl.Contains(name);

        public void Remove(string name) => Xl.Delete(name);

        public void Clear() => Xl.DeleteAll();

        public IEnumerator<DefinedName> GetEnumerator() =>
            Xl.Select(n => new DefinedName(_classeur, n)).ToList().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class DefinedName
    {
        private readonly Workbook _classeur;
        private readonly IXLNamedRange _xl;

        internal DefinedName(Workbook classeur, IXLNamedRange xl)
        {
            _classeur = classeur;
            _xl = xl;
        }

        public string Name => _xl.Name;

        public string RefersTo
        {
            get => "=" + _xl.RefersTo.TrimStart('=');
            set { _xl.SetRefersTo(value.TrimStart('=')); _classeur.OnChanged(); }
        }

        /// <summary>The first area the name refers to, null when it refers to no cells.</summary>
        public CellRange Range
        {
            get
            {
                IXLRange plage = _xl.Ranges.FirstOrDefault();
                return plage == null ? null : _classeur.Wrap(plage.Worksheet).RangeOf(plage.RangeAddress);
            }
        }
    }
}
