// Stand-in for the native SDK's 3D annotations and 3D objects (see PXV_Inst.cs): it keeps state and
// lists what was drawn, and renders nothing.
using System.Collections.Generic;

namespace PDFXEdit
{
	public class PXC_Annotation : IPXC_Annotation
	{
	}

	public class IXC_Page : IIXC_Page
	{
		public readonly List<(IPXC_Annotation Annot, bool Active, uint Flags)> Drawn = new List<(IPXC_Annotation, bool, uint)>();
	}

	class Annot3DContext : IPXV_Annot3DContext
	{
	}

	class PXV_3D : IPXV_3D
	{
		readonly HashSet<(IPXC_Document, IPXC_Annotation)> active = new HashSet<(IPXC_Document, IPXC_Annotation)>();
		readonly Dictionary<(IPXC_Document, IPXC_Annotation), Annot3DContext> contexts = new Dictionary<(IPXC_Document, IPXC_Annotation), Annot3DContext>();

		public bool IsActiveAnnot3D(IPXC_Document pDoc, IPXC_Annotation pAnnot) => active.Contains((pDoc, pAnnot));

		public void ActivateAnnot3D(IPXC_Document pDoc, IPXC_Annotation pAnnot) => active.Add((pDoc, pAnnot));

		public void DeactivateAnnot3D(IPXC_Document pDoc, IPXC_Annotation pAnnot)
		{
			active.Remove((pDoc, pAnnot));
			contexts.Remove((pDoc, pAnnot));
		}

		public IPXV_Annot3DContext GetAnnot3DContext(IPXC_Document pDoc, IPXC_Annotation pAnnot)
		{
			if (!contexts.TryGetValue((pDoc, pAnnot), out Annot3DContext context))
				contexts[(pDoc, pAnnot)] = context = new Annot3DContext();
			return context;
		}

		public void RenderAnnotTo(IPXC_Document pDoc, IPXC_Annotation pAnnot, IIXC_Page pDestImg, uint nFlags = 0u)
		{
			((IXC_Page)pDestImg).Drawn.Add((pAnnot, IsActiveAnnot3D(pDoc, pAnnot), nFlags));
		}
	}

	public abstract class PXV_3DObj : IPXV_3DObj
	{
		protected PXV_3DObj(PXV_3DObjType type)
		{
			Type = type;
		}

		public uint ExtData { get; set; }

		public bool IsValid => true;

		public PXV_3DObjType Type { get; }

		public int ObjID { get; set; }

		public string Name { get; set; }
	}

	public class PXV_3DCamera : PXV_3DObj, IPXV_3DCamera
	{
		(double Near, double Far) clipping;

		public PXV_3DCamera() : base(PXV_3DObjType.PXV_3DObjType_Camera) { }

		public double Projection { get; set; }

		public void GetClipping(out double nNear, out double nFar) => (nNear, nFar) = clipping;

		public void SetClipping(double nNear, double nFar) => clipping = (nNear, nFar);
	}

	public class PXV_3DLight : PXV_3DObj, IPXV_3DLight
	{
		(double, double, double) color, direction, attenuation;

		public PXV_3DLight() : base(PXV_3DObjType.PXV_3DObjType_Light) { }

		public int LightType { get; set; }

		public double Brightness { get; set; }

		public void GetColor(out double nR, out double nG, out double nB) => (nR, nG, nB) = color;

		public void SetColor(double nR, double nG, double nB) => color = (nR, nG, nB);

		public void GetDirection(out double nX, out double nY, out double nZ) => (nX, nY, nZ) = direction;

		public void SetDirection(double nX, double nY, double nZ) => direction = (nX, nY, nZ);

		public void GetAttenuation(out double nA, out double nB, out double nC) => (nA, nB, nC) = attenuation;

		public void SetAttenuation(double nA, double nB, double nC) => attenuation = (nA, nB, nC);
	}

	public class PXV_3DMaterial : PXV_3DObj, IPXV_3DMaterial
	{
		(double, double, double) ambient, diffuse, specular, emission;

		public PXV_3DMaterial() : base(PXV_3DObjType.PXV_3DObjType_Material) { }

		public double Opacity { get; set; }

		public double Reflection { get; set; }

		public void GetAmbientColor(out double nR, out double nG, out double nB) => (nR, nG, nB) = ambient;

		public void SetAmbientColor(double nR, double nG, double nB) => ambient = (nR, nG, nB);

		public void GetDiffuseColor(out double nR, out double nG, out double nB) => (nR, nG, nB) = diffuse;

		public void SetDiffuseColor(double nR, double nG, double nB) => diffuse = (nR, nG, nB);

		public void GetSpecularColor(out double nR, out double nG, out double nB) => (nR, nG, nB) = specular;

		public void SetSpecularColor(double nR, double nG, double nB) => specular = (nR, nG, nB);

		public void GetEmissionColor(out double nR, out double nG, out double nB) => (nR, nG, nB) = emission;

		public void SetEmissionColor(double nR, double nG, double nB) => emission = (nR, nG, nB);
	}

	public class PXV_3DAnimation : PXV_3DObj, IPXV_3DAnimation
	{
		public PXV_3DAnimation(uint startTime, uint endTime) : base(PXV_3DObjType.PXV_3DObjType_Animation)
		{
			StartTime = startTime;
			EndTime = endTime;
		}

		public uint StartTime { get; }

		public uint EndTime { get; }

		public uint CurTime { get; set; }
	}
}
