using System;
using System.Drawing;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using EvroTra.Gumballs;
using Icons;
using RhinoGold.Comandos.Manufacturing.Supports.SupportsUI;

namespace EvroTra.Objects.Support
{
  /// <summary>
  /// The handles that edit one support in the viewport. Drags edit SupportCopy, which is drawn as a preview;
  /// a finished drag either puts the copy into the document in place of the support, or, with Shift, sends the
  /// change to the panel to apply to every support of the kind. The base holds the bottom and top radius handles.
  /// (In the plug-in because its factory makes the plug-in's editors and its events carry the panel's args.)
  /// </summary>
  public abstract class SupportGumballBase : IDisposable
  {
    /// <summary>True while a handle replaces its own support in the document.</summary>
    public static bool ReplacingObject { get; set; }

    private SupportObject _support;
    private bool _enabled;

    protected Gumball1D radiusGumball;
    protected Gumball1D radiusTopGumball;

    protected Gumball1D BottomRadiusGumball { get { return radiusGumball; } set { radiusGumball = value; } }
    protected Gumball1D bottomRadiusGumball { get { return radiusGumball; } set { radiusGumball = value; } }
    protected Gumball1D radiusBottomGumball { get { return radiusGumball; } set { radiusGumball = value; } }
    protected Gumball1D g1 { get { return radiusGumball; } set { radiusGumball = value; } }
    protected Gumball1D TopRadiusGumball { get { return radiusTopGumball; } set { radiusTopGumball = value; } }
    protected Gumball1D topRadiusGumball { get { return radiusTopGumball; } set { radiusTopGumball = value; } }
    protected Gumball1D g2 { get { return radiusTopGumball; } set { radiusTopGumball = value; } }

    /// <summary>A Shift change to apply to all supports of the kind.</summary>
    public event EventHandler<SupportEventArgs> GumballChangedEvent;

    /// <summary>An edit finished and the support was replaced in the document.</summary>
    public event EventHandler GumballCloseEvent;

    public event EventHandler<SupportEventArgs> SupportUpdated { add { GumballChangedEvent += value; } remove { GumballChangedEvent -= value; } }
    public event EventHandler<SupportEventArgs> OnEditingSupport { add { GumballChangedEvent += value; } remove { GumballChangedEvent -= value; } }
    public event EventHandler<SupportEventArgs> OnValueChanged { add { GumballChangedEvent += value; } remove { GumballChangedEvent -= value; } }
    public event EventHandler<SupportEventArgs> SupportAux_UpdateMesh { add { GumballChangedEvent += value; } remove { GumballChangedEvent -= value; } }
    public event EventHandler SupportRemoved { add { GumballCloseEvent += value; } remove { GumballCloseEvent -= value; } }
    public event EventHandler clean { add { GumballCloseEvent += value; } remove { GumballCloseEvent -= value; } }
    public event EventHandler OnReset { add { GumballCloseEvent += value; } remove { GumballCloseEvent -= value; } }
    public event EventHandler IsremovableItem { add { GumballCloseEvent += value; } remove { GumballCloseEvent -= value; } }

    protected SupportGumballBase(SupportObject support)
    {
      _support = support;
      SupportCopy = support.DuplicateSupport();
    }

    /// <summary>The handles for a support, by its kind; null for a support no handles are made for.</summary>
    public static SupportGumballBase Create(SupportObject support)
    {
      if (support is VerticalSupportObject) return new VerticalSupportGumballs(support);
      if (support is TreeSupportObject) return new TreeSupportGumballs(support);
      if (support is Point2PointObject) return new Point2PointSupportEditor(support);
      if (support is DirectBendSupportObject) return new DirectBendSupportEditor(support);
      if (support is BaseSupportObject) return new SupportGumballControl(support);
      if (support is DirectSupportObject) return new GumballSupportController(support);
      return null;
    }

    public static SupportGumballBase CreateFromDirectSupport(SupportObject support) => Create(support);
    public static SupportGumballBase CreateFromRhinoObject(SupportObject support) => Create(support);
    public static SupportGumballBase SupportFromObject(SupportObject support) => Create(support);
    public static SupportGumballBase Instance(SupportObject support) => Create(support);

    /// <summary>The working copy that the handles edit; it goes into the document when a change is applied.</summary>
    public SupportObject SupportCopy { get; private set; }

    /// <summary>The support as it goes into the document (the working copy, which keeps the support's id).</summary>
    public SupportObject Support => SupportCopy;

    public SupportObject GetSupport() => _support;
    public SupportObject GetSupportObject() => _support;
    public SupportObject GetOriginalSupport() => _support;
    public Guid GetId() => _support.Id;
    public Guid GetSupportId() => _support.Id;

    public virtual void SetEnabled(bool enabled) => SetGumballsEnabled(enabled);
    public void SetSupportsActive(bool enabled) => SetEnabled(enabled);
    public void MoveGumballToSupport(bool enabled) => SetEnabled(enabled);

    public virtual void SetGumballsEnabled(bool enabled)
    {
      if (radiusGumball != null) radiusGumball.Enabled = enabled;
      if (radiusTopGumball != null) radiusTopGumball.Enabled = enabled;
      if (_enabled == enabled) return;
      _enabled = enabled;
      if (enabled) DisplayPipeline.PostDrawObjects += DrawPreview;
      else DisplayPipeline.PostDrawObjects -= DrawPreview;
    }

    /// <summary>Takes the support back from the document after it was replaced there, and moves the handles onto it.</summary>
    public void SetUp()
    {
      var doc = RhinoDoc.ActiveDoc;
      var stored = doc == null ? null : doc.Objects.Find(_support.Id) as SupportObject;
      if (stored != null) _support = stored;
      SupportCopy = _support.DuplicateSupport();
      RefreshGumballs();
      UpdateGumballs();
      UpdateGumballPlanes();
      RefreshPlanes();
      UpdateGumballsFromSupport();
    }

    /// <summary>Rebuilds the working copy's mesh.</summary>
    public void MeshSupport() => SupportCopy.UpdateMesh(false);

    public virtual void RefreshGumballs() { }
    public virtual void UpdateGumballs() { }
    public virtual void UpdateGumballPlanes() { }
    public virtual void RefreshPlanes() { }
    public virtual void UpdateGumballsFromSupport() { }

    public void RxBottom(double radius)
    {
      radiusGumball.Distance = radius;
      SupportCopy.SetRadius(radius);
      SupportCopy.UpdateMesh(true);
    }

    public void RxTop(double radius)
    {
      radiusTopGumball.Distance = radius;
      SupportCopy.SetRadiusTop(radius);
      SupportCopy.UpdateMesh(true);
    }

    public virtual void ApplyTransform(Transform xform)
    {
      radiusGumball.SetTransform(xform);
      radiusTopGumball.SetTransform(xform);
      SupportCopy.Transform(xform);
      SupportCopy.UpdateMesh(true);
    }

    /// <summary>A drag starts from the support as stored.</summary>
    protected void OnGumballStartModification(object sender, EventArgs e)
    {
      SupportCopy = _support.DuplicateSupport();
    }

    protected void HandleStartModification(object sender, EventArgs e) => OnGumballStartModification(sender, e);
    protected void StartModification(object sender, EventArgs e) => OnGumballStartModification(sender, e);

    protected virtual void HandleRadiusDragging(object sender, EventArgs e)
    {
      SupportCopy.SetRadius(radiusGumball.Distance);
      SupportCopy.UpdateMesh(true);
    }

    protected virtual void HandleTopRadiusDragging(object sender, EventArgs e)
    {
      SupportCopy.SetRadiusTop(radiusTopGumball.Distance);
      SupportCopy.UpdateMesh(true);
    }

    protected void OnRadiusDragging(object sender, EventArgs e) => HandleRadiusDragging(sender, e);
    protected void OnBottomRadiusDragging(object sender, EventArgs e) => HandleRadiusDragging(sender, e);
    protected void OnRadiusBottomDragging(object sender, EventArgs e) => HandleRadiusDragging(sender, e);
    protected void HandleBottomRadiusDragging(object sender, EventArgs e) => HandleRadiusDragging(sender, e);
    protected void OnRadiusTopDragging(object sender, EventArgs e) => HandleTopRadiusDragging(sender, e);
    protected void OnTopRadiusDragging(object sender, EventArgs e) => HandleTopRadiusDragging(sender, e);

    /// <summary>A drag finished: the copy's mesh is brought up to date before the change is applied.</summary>
    protected virtual void OnSupportChanged(object sender, EventArgs e) => SupportCopy.UpdateMesh(false);
    protected virtual void HandleChanged(object sender, EventArgs e) => OnSupportChanged(sender, e);
    protected virtual void OnChange(object sender, EventArgs e) => OnSupportChanged(sender, e);
    protected virtual void OnGumballChanged(object sender, EventArgs e) => OnSupportChanged(sender, e);

    /// <summary>Sends a Shift change to the panel, which applies it to every support of the kind.</summary>
    protected void ApplySupportChange(EventArgs args) => GumballChangedEvent?.Invoke(this, args as SupportEventArgs);
    protected void PropagateChange(EventArgs args) => ApplySupportChange(args);
    protected void OnModifyShift(EventArgs args) => ApplySupportChange(args);
    protected void ApplyToSelectedSupports(EventArgs args) => ApplySupportChange(args);

    /// <summary>Puts the working copy into the document in place of the support.</summary>
    protected void UpdateSupport()
    {
      var doc = RhinoDoc.ActiveDoc;
      if (doc == null) return;
      var copy = SupportCopy;
      ReplacingObject = true;
      try
      {
        if (!doc.Objects.Replace(_support.Id, copy)) return;
      }
      finally
      {
        ReplacingObject = false;
      }
      _support = copy;
      SupportCopy = copy.DuplicateSupport();
      doc.Views.Redraw();
      GumballCloseEvent?.Invoke(this, EventArgs.Empty);
    }

    protected void Redraw() => UpdateSupport();
    protected void NotifyChanged() => UpdateSupport();
    protected void NotifyModified() => UpdateSupport();
    protected void OnModify() => UpdateSupport();
    protected void NotifySupportChanged() => UpdateSupport();

    private void DrawPreview(object sender, DrawEventArgs e)
    {
      var mesh = SupportCopy == null ? null : SupportCopy.Geometry as Mesh;
      if (mesh != null) e.Display.DrawMeshWires(mesh, Color.Orange);
    }

    public virtual void Dispose()
    {
      SetGumballsEnabled(false);
      radiusGumball?.Dispose();
      radiusTopGumball?.Dispose();
    }
  }
}
