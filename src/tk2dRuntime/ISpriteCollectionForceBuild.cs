using UnityEngine;

namespace tk2dRuntime
{
	/// <summary>
	/// Implement this to be able to rebuild sprites on the fly.
	/// Place this in any class that has SpriteCollectionData fields and
	/// manages them.
	/// </summary>
	public interface ISpriteCollectionForceBuild
	{
	    /// <summary>
	    /// Return true when this object holds spriteCollection, so that ForceBuild gets called on
	    /// it.
	    /// </summary>
	    bool UsesSpriteCollection(tk2dSpriteCollectionData spriteCollection);
	    void ForceBuild();
	}
}
