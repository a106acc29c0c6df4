/*
 * An empty MonoBehaviour: it holds no fields and its constructor does nothing.
 */
using UnityEngine;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using LitJson;

public class TssBusiness : MonoBehaviour {
    public TssBusiness () {
    }
}
