// Stand-in for the native PDF SDK, which can't run here (no Windows, no COM): plain managed classes
// that implement its interfaces so that the declarations can be used. It is not the SDK.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace PDFXEdit
{
	public class PXV_Inst : IPXV_Inst
	{
		readonly List<string> names = new List<string> { "OpenDocument", "FlateDecode" };
		readonly AFS_Inst afs = new AFS_Inst();
		readonly UIX_Inst uix = new UIX_Inst();
		readonly PXV_3D threeD = new PXV_3D();
		bool running;

		void CheckRunning()
		{
			if (!running)
				throw new InvalidOperationException("Init must run before any other member, and not after Shutdown.");
		}

		// The key is taken and never checked: this stand-in knows no valid key and counts nothing as licensed.
		public void Init(object pCtx, string pLicKey, object pUserSettingsSrc, object pHistorySrc, object pHistoryThumbsSrc, int nFlags, object pReserved)
		{
			running = true;
		}

		public void Shutdown(int nFlags = 0)
		{
			CheckRunning();
			running = false;
		}

		public object GetExtension(string sName)
		{
			CheckRunning();
			switch (sName)
			{
				case "AFS": return afs;
				case "UIX": return uix;
				case "PXS": return new PXS_StreamFiltersFactory(this);
				case "PXV_3D": return threeD;
				default: return null;
			}
		}

		public int Str2ID(string sStr, bool bAddIfNotExists = true)
		{
			CheckRunning();
			int index = names.IndexOf(sStr);
			if (index < 0)
			{
				if (!bAddIfNotExists)
					throw new ArgumentException("Unknown name: " + sStr, nameof(sStr));
				names.Add(sStr);
				index = names.Count - 1;
			}
			return index + 1;
		}

		public IOperation CreateOp(int nOpID)
		{
			if (nOpID != Str2ID("OpenDocument", false))
				throw new ArgumentException("No operation has the id " + nOpID, nameof(nOpID));
			return new OpenDocumentOp();
		}

		public IPXV_PagesPreviewCtl CreatePagesPreviewCtl(IUIX_Obj pParent, ref tagRECT pRect, string pID, long nStyle = 0L, long nScrollStyle = 0L, bool bWindowed = false)
		{
			CheckRunning();
			return new PagesPreviewCtl(new UIX_Obj(pParent, pRect));
		}
	}

	class AFS_Inst : IAFS_Inst, IAFS_FileSys
	{
		public IAFS_FileSys DefaultFileSys => this;

		public IAFS_Name StringToName(string sString, int nFlags = 0, IAFS_Name pParent = null)
		{
			string basePath = pParent is AFS_Name parent ? parent.FullPath : Directory.GetCurrentDirectory();
			return new AFS_Name(Path.GetFullPath(sString, basePath));
		}
	}

	class AFS_Name : IAFS_Name
	{
		public readonly string FullPath;

		public AFS_Name(string fullPath)
		{
			FullPath = fullPath;
		}
	}

	class Cab : ICab, CoAUX_Cab
	{
		readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public CoAUX_Cab Root => this;

		public object this[string sName]
		{
			get => values.GetValueOrDefault(sName);
			set => values[sName] = value;
		}
	}

	class OpenDocumentOp : IOperation
	{
		public ICab Params { get; } = new Cab();

		public void Do(int nFlags = 0)
		{
			if (!(Params.Root["Input"] is AFS_Name input))
				throw new ArgumentException("Params.Root[\"Input\"] holds no IAFS_Name.");
			Params.Root["Output"] = new PXC_Document(File.ReadAllBytes(input.FullPath));
		}
	}

	class PXC_Document : IPXC_Document, IPXC_Pages
	{
		static readonly Regex PageDict = new Regex(@"/Type\s*/Page\b");
		static readonly Regex MediaBox = new Regex(@"/MediaBox\s*\[\s*(\S+)\s+(\S+)\s+(\S+)\s+([^\s\]]+)\s*\]");
		readonly string text;
		bool closed;

		public PXC_Document(byte[] bytes)
		{
			text = Encoding.Latin1.GetString(bytes);
			// Pages are counted by matching page dictionaries in the raw file text, so pages kept
			// inside compressed object streams are missed, whereas the SDK reads the PDF's object
			// structure.
			Count = (uint)PageDict.Matches(text).Count;
		}

		public IPXC_Pages Pages => closed ? throw new InvalidOperationException("The document is closed.") : this;

		public uint Count { get; }

		public void Close(uint nFlags = 0u)
		{
			closed = true;
		}

		// Width and height in points of the first page's MediaBox (in its object, else the first in the file); 612 x 792 where there is none.
		public (double Width, double Height) FirstPageSize()
		{
			Match page = PageDict.Match(text);
			Match box = Match.Empty;
			if (page.Success)
			{
				int start = text.LastIndexOf(" obj", page.Index, StringComparison.Ordinal);
				int end = text.IndexOf("endobj", page.Index, StringComparison.Ordinal);
				box = MediaBox.Match(text.Substring(start + 1, (end < 0 ? text.Length : end) - start - 1));
			}
			if (!box.Success)
				box = MediaBox.Match(text);
			if (!box.Success)
				return (612, 792);
			double[] v = box.Groups.Cast<Group>().Skip(1).Select(g => double.Parse(g.Value, System.Globalization.CultureInfo.InvariantCulture)).ToArray();
			return (Math.Abs(v[2] - v[0]), Math.Abs(v[3] - v[1]));
		}
	}

	class UIX_Inst : IUIX_Inst
	{
		public IUIX_Obj CreateObj(ref UIX_CreateObjParams stCreateParams)
		{
			return new UIX_Obj(stCreateParams.pParent, stCreateParams.rc);
		}
	}

	class UIX_Obj : IUIX_Obj
	{
		public tagRECT Bounds;

		public UIX_Obj(IUIX_Obj parent, tagRECT rect)
		{
			Parent = parent;
			Bounds = rect;
		}

		public IUIX_Obj Parent { get; }

		public void set_Rect(ref tagRECT pRect)
		{
			Bounds = pRect;
		}
	}

	// The control is its own layout manager: the shown page, the view history and the zoom.
	class PagesPreviewCtl : IPXV_PagesPreviewCtl, IPXV_PagesLayoutManager
	{
		static readonly double[] ZoomSteps = { 10, 25, 50, 75, 100, 125, 150, 200, 400, 800 };
		readonly UIX_Obj obj;
		readonly Stack<uint> backward = new Stack<uint>(), forward = new Stack<uint>();
		PXC_Document doc;
		uint page;
		PXV_ZoomMode zoomMode;
		double zoomLevel;

		public PagesPreviewCtl(UIX_Obj obj)
		{
			this.obj = obj;
		}

		public IUIX_Obj Obj => obj;

		public IPXC_Document Doc
		{
			get => doc;
			set
			{
				doc = (PXC_Document)value;
				page = 0;
				backward.Clear();
				forward.Clear();
				zoomMode = PXV_ZoomMode.PXV_ZoomMode_Percent;
				zoomLevel = 100;
			}
		}

		public IPXV_PagesLayoutManager Layout => this;

		PXC_Document Shown => doc ?? throw new InvalidOperationException("No document is shown.");

		public uint CurrentPage
		{
			get
			{
				_ = Shown;
				return page;
			}
			set
			{
				if (value >= Shown.Pages.Count)
					throw new ArgumentOutOfRangeException(nameof(value), "The document has no page " + value);
				GoTo(value);
			}
		}

		void GoTo(uint target)
		{
			if (target == page)
				return;
			backward.Push(page);
			forward.Clear();
			page = target;
		}

		static void Step(Stack<uint> from, Stack<uint> to, ref uint page)
		{
			if (from.Count == 0)
				return;
			to.Push(page);
			page = from.Pop();
		}

		public void Navigate(PXV_PagesLayoutNavigateMode nMode, uint nFlags = 0u)
		{
			uint count = Shown.Pages.Count;
			uint last = count == 0 ? 0 : count - 1;
			switch (nMode)
			{
				case PXV_PagesLayoutNavigateMode.PLNavigate_FirstPage: GoTo(0); break;
				case PXV_PagesLayoutNavigateMode.PLNavigate_LastPage: GoTo(last); break;
				case PXV_PagesLayoutNavigateMode.PLNavigate_PrevPage: GoTo(page == 0 ? 0 : page - 1); break;
				case PXV_PagesLayoutNavigateMode.PLNavigate_NextPage: GoTo(Math.Min(page + 1, last)); break;
				case PXV_PagesLayoutNavigateMode.PLNavigate_Backward: Step(backward, forward, ref page); break;
				case PXV_PagesLayoutNavigateMode.PLNavigate_Forward: Step(forward, backward, ref page); break;
				default: throw new ArgumentException("Not a navigation mode: " + nMode, nameof(nMode));
			}
		}

		// Percent of the page's size at 1 point a pixel; a fit mode follows the control's current rect.
		double ZoomLevel
		{
			get
			{
				PXC_Document shown = Shown;
				if (zoomMode < PXV_ZoomMode.PXV_ZoomMode_FitWidth)
					return zoomLevel;
				(double width, double height) = shown.FirstPageSize();
				double fitWidth = (obj.Bounds.right - obj.Bounds.left) * 100 / width;
				double fitHeight = (obj.Bounds.bottom - obj.Bounds.top) * 100 / height;
				switch (zoomMode)
				{
					case PXV_ZoomMode.PXV_ZoomMode_FitWidth: return fitWidth;
					case PXV_ZoomMode.PXV_ZoomMode_FitHeight: return fitHeight;
					default: return Math.Min(fitWidth, fitHeight);
				}
			}
		}

		public void GetNextZoom(out PXV_ZoomMode nZM, out double nZL)
		{
			double level = ZoomLevel;
			nZM = PXV_ZoomMode.PXV_ZoomMode_Percent;
			nZL = ZoomSteps.FirstOrDefault(step => step > level, ZoomSteps[ZoomSteps.Length - 1]);
		}

		public void GetPrevZoom(out PXV_ZoomMode nZM, out double nZL)
		{
			double level = ZoomLevel;
			nZM = PXV_ZoomMode.PXV_ZoomMode_Percent;
			nZL = ZoomSteps.LastOrDefault(step => step < level, ZoomSteps[0]);
		}

		public void SetZoom(PXV_ZoomMode nMode, double nLevel)
		{
			_ = Shown;
			if (nMode < PXV_ZoomMode.PXV_ZoomMode_Percent || nMode >= PXV_ZoomMode._PXV_ZoomMode_Max_)
				throw new ArgumentException("Not a zoom mode: " + nMode, nameof(nMode));
			zoomMode = nMode;
			zoomLevel = nMode == PXV_ZoomMode.PXV_ZoomMode_Actual ? 100 : nLevel;
		}
	}
}
