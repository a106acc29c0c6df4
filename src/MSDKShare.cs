using UnityEngine;


public class MSDKShare : MonoBehaviour {



    // Use this for initialization
    void Start () {
    }

    // Update is called once per frame
    void Update () {
    }
}
