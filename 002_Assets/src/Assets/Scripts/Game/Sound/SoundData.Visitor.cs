using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Xml.Schema;

namespace Assets.Scripts.Game.Sound
{
  public partial class SoundData
  {
    public partial class Visitor
    {
      /// <summary>
      /// Every overload ignores a null node. Leaf types like this one have no children to walk, so
      /// the body is only that guard; a subclass overrides it to act on the node itself.
      /// </summary>
      public virtual void Visit(AudioSourceMusic value)
      {
        if (value == null) return;
      }
      public virtual void Visit(Music value)
      {
        if (value == null) return;
        // A null or empty list is skipped, so a Music with no sources visits nothing below it.
        if (value.AudioSources != null && value.AudioSources.Count > 0)
        {
          foreach (var element in value.AudioSources)
          {
            // Calls the overload for the element's declared type; because it is virtual, an
            // override in a subclass such as the flattening visitor receives each child.
            Visit(element);
          }
        }
      }
      public virtual void Visit(UiAction value)
      {
        if (value == null) return;
      }
      public virtual void Visit(VolumeSettings value)
      {
        if (value == null) return;
      }
      public virtual void Visit(AudioClipSpeech value)
      {
        if (value == null) return;
      }
      public virtual void Visit(AudioSourcePrefabSpeech value)
      {
        if (value == null) return;
      }
      public virtual void Visit(AudioSourceSpeech value)
      {
        if (value == null) return;
      }
      public virtual void Visit(Speech value)
      {
        if (value == null) return;
        // The four lists are walked in this fixed order (Male1, Female1, Male2, Female2), so a
        // collector sees every Male1 source before any Female1 one. Each list may be null or empty
        // on its own without stopping the others.
        if (value.Male1AudioSources != null && value.Male1AudioSources.Count > 0)
        {
          foreach (var element in value.Male1AudioSources)
          {
            Visit(element);
          }
        }
        if (value.Female1AudioSources != null && value.Female1AudioSources.Count > 0)
        {
          foreach (var element in value.Female1AudioSources)
          {
            Visit(element);
          }
        }
        if (value.Male2AudioSources != null && value.Male2AudioSources.Count > 0)
        {
          foreach (var element in value.Male2AudioSources)
          {
            Visit(element);
          }
        }
        if (value.Female2AudioSources != null && value.Female2AudioSources.Count > 0)
        {
          foreach (var element in value.Female2AudioSources)
          {
            Visit(element);
          }
        }
      }
      public virtual void Visit(UiSpeech value)
      {
        if (value == null) return;
        // Same null-or-empty rule as the other lists; entries are walked in list order.
        if (value.SpeechList != null && value.SpeechList.Count > 0)
        {
          foreach (var element in value.SpeechList)
          {
            Visit(element);
          }
        }
      }
      public virtual void Visit(UiSpeechObject value)
      {
        if (value == null) return;
      }
      public virtual void Visit(UiScreenSound value)
      {
        if (value == null) return;
      }
    }
    /// <summary>
    /// Gathers every node it is shown into one list per type, in visiting order. A list stays null
    /// until the first node of its type arrives, so a type absent from the data leaves its field
    /// null rather than empty, and users must check for null.
    /// </summary>
    private class FlatteningStructureVisitor : SoundData.Visitor
    {
      /// <summary>
      /// One field per node type, filled only by the matching Visit override below.
      /// </summary>
      public List<AudioSourcePrefabWeaponShot> AllAudioSourcePrefabWeaponShot;
      public List<AudioSourceWeaponShot> AllAudioSourceWeaponShot;
      public List<AudioClipWeaponShot> AllAudioClipWeaponShot;
      public List<WeaponShoot> AllWeaponShoot;
      public List<GlobalSettings> AllGlobalSettings;
      public List<AudioSourcePrefabUi> AllAudioSourcePrefabUi;
      public List<AudioClipUi> AllAudioClipUi;
      public List<AudioSourceUi> AllAudioSourceUi;
      public List<Ui> AllUi;
      public List<AudioSourcePrefabAmbient> AllAudioSourcePrefabAmbient;
      public List<AudioClipAmbient> AllAudioClipAmbient;
      public List<AudioSourceAmbient> AllAudioSourceAmbient;
      public List<Ambient> AllAmbient;
      public List<AudioClipAnimations> AllAudioClipAnimations;
      public List<AudioSourcePrefabAnimations> AllAudioSourcePrefabAnimations;
      public List<AudioSourceAnimations> AllAudioSourceAnimations;
      public List<AudioClipHits> AllAudioClipHits;
      public List<AudioSourcePrefabHits> AllAudioSourcePrefabHits;
      public List<AudioSourceHits> AllAudioSourceHits;
      public List<Animations> AllAnimations;
      public List<Hits> AllHits;
      public List<AudioClipMusic> AllAudioClipMusic;
      public List<AudioSourcePrefabMusic> AllAudioSourcePrefabMusic;
      public List<AudioSourceMusic> AllAudioSourceMusic;
      public List<Music> AllMusic;
      public List<UiAction> AllUiAction;
      public List<VolumeSettings> AllVolumeSettings;
      public List<AudioClipSpeech> AllAudioClipSpeech;
      public List<AudioSourcePrefabSpeech> AllAudioSourcePrefabSpeech;
      public List<AudioSourceSpeech> AllAudioSourceSpeech;
      public List<Speech> AllSpeech;
      public List<UiSpeech> AllUiSpeech;
      public List<UiSpeechObject> AllUiSpeechObject;
      public List<UiScreenSound> AllUiScreenSound;
      /// <summary>
      /// Every override follows one pattern: create the list on first use, record the node, then
      /// let the base walk on into the node's children.
      /// </summary>
      public override void Visit(AudioSourcePrefabWeaponShot value)
      {
        if (AllAudioSourcePrefabWeaponShot == null)
        {
          AllAudioSourcePrefabWeaponShot = new List<AudioSourcePrefabWeaponShot>();
        }
        // Recording before base.Visit puts a parent in its list before any of its children reach
        // theirs. Repeats are not checked, so a node reached twice appears twice.
        AllAudioSourcePrefabWeaponShot.Add(value);
        // Without this call the walk stops here and nothing below this node is collected.
        base.Visit(value);
      }
      public override void Visit(AudioSourceWeaponShot value)
      {
        if (AllAudioSourceWeaponShot == null)
        {
          AllAudioSourceWeaponShot = new List<AudioSourceWeaponShot>();
        }
        AllAudioSourceWeaponShot.Add(value);
        base.Visit(value);
      }
      public override void Visit(AudioClipWeaponShot value)
      {
        if (AllAudioClipWeaponShot == null)
        {
          AllAudioClipWeaponShot = new List<AudioClipWeaponShot>();
        }
        AllAudioClipWeaponShot.Add(value);
        base.Visit(value);
      }
      public override void Visit(WeaponShoot value)
      {
        if (AllWeaponShoot == null)
        {
          AllWeaponShoot = new List<WeaponShoot>();
        }
        AllWeaponShoot.Add(value);
        base.Visit(value);
      }
      public override void Visit(GlobalSettings value)
      {
        if (AllGlobalSettings == null)
        {
          AllGlobalSettings = new List<GlobalSettings>();
        }
        AllGlobalSettings.Add(value);
        base.Visit(value);
      }
      public override void Visit(AudioSourcePrefabUi value)
      {
        if (AllAudioSourcePrefabUi == null)
        {
          AllAudioSourcePrefabUi = new List<AudioSourcePrefabUi>();
        }
        AllAudioSourcePrefabUi.Add(value);
        base.Visit(value);
      }
      public override void Visit(AudioClipUi value)
      {
        if (AllAudioClipUi == null)
        {
          AllAudioClipUi = new List<AudioClipUi>();
        }
        AllAudioClipUi.Add(value);
        base.Visit(value);
      }
      public override void Visit(AudioSourceUi value)
      {
        if (AllAudioSourceUi == null)
        {
          AllAudioSourceUi = new List<AudioSourceUi>();
        }
        AllAudioSourceUi.Add(value);
        base.Visit(value);
      }
      public override void Visit(Ui value)
      {
        if (AllUi == null)
        {
          AllUi = new List<Ui>();
        }
        AllUi.Add(value);
        base.Visit(value);
      }
      public override void Visit(AudioSourcePrefabAmbient value)
      {
        if (AllAudioSourcePrefabAmbient == null)
        {
          AllAudioSourcePrefabAmbient = new List<AudioSourcePrefabAmbient>();
        }
        AllAudioSourcePrefabAmbient.Add(value);
        base.Visit(value);
      }
      public override void Visit(AudioClipAmbient value)
      {
        if (AllAudioClipAmbient == null)
        {
          AllAudioClipAmbient = new List<AudioClipAmbient>();
        }
        AllAudioClipAmbient.Add(value);
        base.Visit(value);
      }
      public override void Visit(AudioSourceAmbient value)
      {
        if (AllAudioSourceAmbient == null)
        {
          AllAudioSourceAmbient = new List<AudioSourceAmbient>();
        }
        AllAudioSourceAmbient.Add(value);
        base.Visit(value);
      }
      public override void Visit(Ambient value)
      {
        if (AllAmbient == null)
        {
          AllAmbient = new List<Ambient>();
        }
        AllAmbient.Add(value);
        base.Visit(value);
      }
      public override void Visit(AudioClipAnimations value)
      {
        if (AllAudioClipAnimations == null)
        {
          AllAudioClipAnimations = new List<AudioClipAnimations>();
        }
        AllAudioClipAnimations.Add(value);
        base.Visit(value);
      }
      public override void Visit(AudioSourcePrefabAnimations value)
      {
        if (AllAudioSourcePrefabAnimations == null)
        {
          AllAudioSourcePrefabAnimations = new List<AudioSourcePrefabAnimations>();
        }
        AllAudioSourcePrefabAnimations.Add(value);
        base.Visit(value);
      }
      public override void Visit(AudioSourceAnimations value)
      {
        if (AllAudioSourceAnimations == null)
        {
          AllAudioSourceAnimations = new List<AudioSourceAnimations>();
        }
        AllAudioSourceAnimations.Add(value);
        base.Visit(value);
      }
      public override void Visit(AudioClipHits value)
      {
        if (AllAudioClipHits == null)
        {
          AllAudioClipHits = new List<AudioClipHits>();
        }
        AllAudioClipHits.Add(value);
        base.Visit(value);
      }
      public override void Visit(AudioSourcePrefabHits value)
      {
        if (AllAudioSourcePrefabHits == null)
        {
          AllAudioSourcePrefabHits = new List<AudioSourcePrefabHits>();
        }
        AllAudioSourcePrefabHits.Add(value);
        base.Visit(value);
      }
      public override void Visit(AudioSourceHits value)
      {
        if (AllAudioSourceHits == null)
        {
          AllAudioSourceHits = new List<AudioSourceHits>();
        }
        AllAudioSourceHits.Add(value);
        base.Visit(value);
      }
      public override void Visit(Animations value)
      {
        if (AllAnimations == null)
        {
          AllAnimations = new List<Animations>();
        }
        AllAnimations.Add(value);
        base.Visit(value);
      }
      public override void Visit(Hits value)
      {
        if (AllHits == null)
        {
          AllHits = new List<Hits>();
        }
        AllHits.Add(value);
        base.Visit(value);
      }
      public override void Visit(AudioClipMusic value)
      {
        if (AllAudioClipMusic == null)
        {
          AllAudioClipMusic = new List<AudioClipMusic>();
        }
        AllAudioClipMusic.Add(value);
        base.Visit(value);
      }
      public override void Visit(AudioSourcePrefabMusic value)
      {
        if (AllAudioSourcePrefabMusic == null)
        {
          AllAudioSourcePrefabMusic = new List<AudioSourcePrefabMusic>();
        }
        AllAudioSourcePrefabMusic.Add(value);
        base.Visit(value);
      }
      public override void Visit(AudioSourceMusic value)
      {
        if (AllAudioSourceMusic == null)
        {
          AllAudioSourceMusic = new List<AudioSourceMusic>();
        }
        AllAudioSourceMusic.Add(value);
        base.Visit(value);
      }
      public override void Visit(Music value)
      {
        if (AllMusic == null)
        {
          AllMusic = new List<Music>();
        }
        // For example, one Music with three sources adds one entry here; its three sources are
        // then added to their own list after it, in list order.
        AllMusic.Add(value);
        base.Visit(value);
      }
      public override void Visit(UiAction value)
      {
        if (AllUiAction == null)
        {
          AllUiAction = new List<UiAction>();
        }
        AllUiAction.Add(value);
        base.Visit(value);
      }
      public override void Visit(VolumeSettings value)
      {
        if (AllVolumeSettings == null)
        {
          AllVolumeSettings = new List<VolumeSettings>();
        }
        AllVolumeSettings.Add(value);
        base.Visit(value);
      }
      public override void Visit(AudioClipSpeech value)
      {
        if (AllAudioClipSpeech == null)
        {
          AllAudioClipSpeech = new List<AudioClipSpeech>();
        }
        AllAudioClipSpeech.Add(value);
        base.Visit(value);
      }
      public override void Visit(AudioSourcePrefabSpeech value)
      {
        if (AllAudioSourcePrefabSpeech == null)
        {
          AllAudioSourcePrefabSpeech = new List<AudioSourcePrefabSpeech>();
        }
        AllAudioSourcePrefabSpeech.Add(value);
        base.Visit(value);
      }
      public override void Visit(AudioSourceSpeech value)
      {
        if (AllAudioSourceSpeech == null)
        {
          AllAudioSourceSpeech = new List<AudioSourceSpeech>();
        }
        AllAudioSourceSpeech.Add(value);
        base.Visit(value);
      }
      public override void Visit(Speech value)
      {
        if (AllSpeech == null)
        {
          AllSpeech = new List<Speech>();
        }
        // The Speech is recorded first; its sources follow in the Male1, Female1, Male2, Female2
        // order the base walks them.
        AllSpeech.Add(value);
        base.Visit(value);
      }
      public override void Visit(UiSpeech value)
      {
        if (AllUiSpeech == null)
        {
          AllUiSpeech = new List<UiSpeech>();
        }
        AllUiSpeech.Add(value);
        base.Visit(value);
      }
      public override void Visit(UiSpeechObject value)
      {
        if (AllUiSpeechObject == null)
        {
          AllUiSpeechObject = new List<UiSpeechObject>();
        }
        AllUiSpeechObject.Add(value);
        base.Visit(value);
      }
      public override void Visit(UiScreenSound value)
      {
        if (AllUiScreenSound == null)
        {
          AllUiScreenSound = new List<UiScreenSound>();
        }
        AllUiScreenSound.Add(value);
        base.Visit(value);
      }
    }
    private abstract partial class Reader
    {
      public abstract ReaderNode Node { get; }
      public abstract int LineNumber { get; }
      public abstract int ColumnNumber { get; }
      public abstract bool NextToken();
    }
  }
}
