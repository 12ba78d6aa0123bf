/// <summary>
/// Callback type that receives a SkeletonRenderer and returns nothing.
/// </summary>
public delegate void UpdateBonesDelegate (SkeletonRenderer skeletonRenderer);
