/// <summary>
/// Contract for a path object that rebuilds itself, with a flag that requests a full rebuild.
/// </summary>
public interface Ferr2D_IPath
{
	void Build(bool aFullRebuild);
}
