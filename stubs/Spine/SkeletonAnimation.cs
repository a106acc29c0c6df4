// Stand-in for the Spine runtime's Skeleton and spine-unity's SkeletonAnimation (no skeleton data or drawing here):
// keeps the skin and the animation that the game asks for.
using UnityEngine;

namespace Spine
{
    public class Skeleton
    {
        private string skin = "default";

        public void SetSkin(string skinName)
        {
            skin = skinName;
        }
    }
}

namespace Spine.Unity
{
    public class SkeletonAnimation : MonoBehaviour
    {
        private Skeleton skeletonInstance;
        private string animationName;

        public Skeleton skeleton
        {
            get { if (skeletonInstance == null) skeletonInstance = new Skeleton(); return skeletonInstance; }
        }

        // Setting it starts that animation (looping) on track 0; setting the same name again keeps it playing.
        public string AnimationName
        {
            get { return animationName; }
            set
            {
                if (animationName == value) return;
                animationName = value;
                Debug.Log(name + " plays spine animation " + value);
            }
        }
    }
}
