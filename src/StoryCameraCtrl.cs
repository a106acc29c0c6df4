/*
 * Attaches particle effects to four anchor transforms around the story camera, one slot per side,
 * each tracked by a ParticleCtrl that records the loaded effect's name. SetCameraEffect takes one
 * effect name per side. For each side whose name changed, PlayParticle destroys the current effect
 * and, if the new name is non-empty, loads it through a BookObjectMgr that Awake creates and
 * OnDestroy releases.
 */
using UnityEngine;
using System;

public class StoryCameraCtrl : MonoBehaviour
{
	public enum PlaceType
	{
		Upper = 0,//上
		Lower,//下
		Left,//左
		Right//右
	}

	//上
	public Transform transUpper;
	//下
	public Transform transLower;
	//左
	public Transform transLeft;
	//右
	public Transform transRight;
	private Camera _mCamera;

	/// <summary>
	/// The Camera component is looked up on first use and cached.
	/// </summary>
	public Camera mCamera{
		get{
			if(_mCamera == null){
				_mCamera = this.GetComponent<Camera>();
			}
			return _mCamera;
		}
	}

	private BookObjectMgr particleObjMgr;

	void Awake(){
		particleObjMgr = BookObjectMgr.CreateWith (BookObjectMgr.BookObjectType.GameObject, 20);
	}

	void OnDestroy(){
		particleObjMgr.Destroy ();
	}

	public class ParticleCtrl{
		public string name;
		public GameObject particle;
		public bool isPlay;
	}


	ParticleCtrl upperCtrl = new ParticleCtrl ();
	ParticleCtrl lowerCtrl = new ParticleCtrl ();
	ParticleCtrl leftCtrl = new ParticleCtrl ();
	ParticleCtrl rightCtrl = new ParticleCtrl ();
	public void SetCameraEffect(string upper,string right,string lower,string left){
		PlayParticle (PlaceType.Upper,upper);
		PlayParticle (PlaceType.Right,right);
		PlayParticle (PlaceType.Lower,lower);
		PlayParticle (PlaceType.Left,left);
	}

	void PlayParticle(PlaceType place,string particle){
		Action<ParticleCtrl, string,Transform> play = delegate(ParticleCtrl ctrl, string name,Transform parent) {
			// An unchanged name is skipped, so repeated calls with the same names do not reload;
			// an empty name only clears the side.
			if(ctrl.name != name){
				if((!String.IsNullOrEmpty(ctrl.name)) && (ctrl.particle != null)){

					Destroy(ctrl.particle);
					ctrl.name = null;
				}
				if(!String.IsNullOrEmpty(name)){
					particleObjMgr.SetGameObjectValue(Singleton<AvgStoryCtrl>.Instance.bookSeriesName, particle, null, (UnityEngine.Object assign, UnityEngine.Object particleObj) => {
						// The object is placed at the anchor and the name is recorded only when
						// the load callback arrives.
						ctrl.particle = particleObj as GameObject;
						ctrl.particle.transform.SetParent ( parent,new Vector3(0,0,0),new Vector3(1,1,1));
						ctrl.name = name;

						// Every Renderer under this object, including effects placed earlier, gets
						// 20 added to its sortingOrder each time an effect finishes loading: an
						// effect loaded first, followed by three more, ends up 80 higher.
						Renderer[] renderes = GetComponentsInChildren<Renderer>();
						for(int i = 0,max = renderes.Length;i < max;i ++)
						{
							renderes[i].sortingOrder += 20;
						}
					});
				}
			}
		};
		// Each side keeps its own ParticleCtrl, so effects on different sides replace each other
		// independently.
		switch(place){
		case PlaceType.Upper:
			play(upperCtrl,particle,transUpper);
			break;
		case PlaceType.Lower:
			play(lowerCtrl,particle,transLower);
			break;
		case PlaceType.Left:
			play(leftCtrl,particle,transLeft);
			break;
		case PlaceType.Right:
			play(rightCtrl,particle,transRight);
			break;
		}
	}

	void PauseParticle(PlaceType place){
		switch(place){
		case PlaceType.Upper:
			break;
		case PlaceType.Lower:
			break;
		case PlaceType.Left:
			break;
		case PlaceType.Right:
			break;
		}
	}
}
