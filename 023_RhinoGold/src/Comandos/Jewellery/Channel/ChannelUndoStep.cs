/*
 * Snapshots channel settings (parameters, orientation object id and gem template) and compares
 * snapshots by value. Each parameter set is serialised through a ChannelPreset, and two steps
 * match only when their preset strings, ids and templates all agree.
 */
using System;
using System.Collections.Generic;
using EvroTra.Geometry.Channel.Channel2;
using EvroTra.Presets;

namespace RhinoGold.Comandos.Jewellery.Channel
{
  public class ChannelUndoStep: IEqualityComparer<ChannelUndoStep>
  {
    public ChannelParameters Parameters
    {
      get;
      set;
    }

    public Guid ObjectToOrienID
    {
      get;
      set;
    }

    public string GemTemplate
    {
      get;
      set;
    }

    public bool Equals(ChannelUndoStep x, ChannelUndoStep y)
    {
      ChannelPreset presetX = new ChannelPreset();
      presetX.Parameters = x.Parameters;
      presetX.Save();
      ChannelPreset presetY = new ChannelPreset();
      presetY.Parameters = y.Parameters;
      presetY.Save();
      return presetX.PresetString == presetY.PresetString && x.ObjectToOrienID == y.ObjectToOrienID && x.GemTemplate == y.GemTemplate;
    }

    public int GetHashCode(ChannelUndoStep obj)
    {
      ChannelPreset preset = new ChannelPreset();
      preset.Parameters = obj.Parameters;
      preset.Save();
      // Only the preset string feeds the hash, which keeps equal steps on equal hashes; steps that
      // differ just in id or template are told apart by Equals.
      return preset.PresetString.GetHashCode();
    }
  }
}
