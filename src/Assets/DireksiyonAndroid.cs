/*
 * Touch-screen form of the steering wheel, with the same angle tracking, clamping, spring-back and
 * rotated drawing. Only the finger that began a touch inside the wheel steers; its id is kept in
 * parmakId until it lifts or is cancelled. Start also stores the transform of the object named Car
 * in the static CarControl.
 */
using System;
using UnityEngine; 
 
[Serializable]
public class DireksiyonAndroid : MonoBehaviour
{
 [NonSerialized]
 public static Transform CarControl; //Arabanın elemetlerine ulaşabilmek icin özel kod

public float maksimumDonusAcisi =500.0f;
public float direksiyonEbat = 256.0f;
public Vector2 deltaPivot = Vector2.zero;
public float direksiyonDuzelmeHizi = 200;
public Texture2D direksiyonTexture;
private float direksiyonEgim;
private bool direksiyonTutuluyor;
private Rect direksiyonKonum;
private Vector2 direksiyonMerkez;
private float direksiyonEskiEgim;
/// <summary>
/// fingerId of the finger holding the wheel; -1 until a finger grabs it.
/// </summary>
private int parmakId =-1;
 
//direksiyon ilk acılma secim.
public void Start () {
// GameObject.Find returns null when no object is named Car, so .transform would throw here.
CarControl = GameObject.Find("Car").transform;//Arabanın elemetlerine ulaşabilmek icin özel kod
direksiyonTutuluyor = false;
// Wheel sits 35 pixels in from the bottom-right corner, in GUI coordinates.
direksiyonKonum = new Rect((Screen.width - direksiyonEbat) - 35, (Screen.height - direksiyonEbat) - 35, direksiyonEbat, direksiyonEbat);
direksiyonMerkez = new Vector2(direksiyonKonum.x + (direksiyonKonum.width * 0.5f), Screen.height - direksiyonKonum.y - (direksiyonKonum.height * 0.5f));
direksiyonEgim = 0;
}
public float EgimiAl() {
return direksiyonEgim;
}

public void Update () {
if(direksiyonTutuluyor) {
Vector2 konum = Vector2.zero;
foreach(Touch t in Input.touches) {
if(t.fingerId == parmakId) {
konum = t.position;
// Lifting the finger ends the grab, but this frame's movement is still applied below.
if(t.phase == TouchPhase.Ended || t.phase == TouchPhase.Canceled) {
direksiyonTutuluyor = false;
}
}
}
// Unsigned angle from straight up; the side of the centre sets the sign next.
float yeniAci = Vector2.Angle(Vector2.up, konum - direksiyonMerkez);

// Movement within 20 pixels of the centre is ignored because the angle changes sharply there.
if(Vector2.Distance(konum,direksiyonMerkez) > 20) {
if(konum.x > direksiyonMerkez.x) {
direksiyonEgim -= (yeniAci - direksiyonEskiEgim);
} else {
direksiyonEgim += (yeniAci - direksiyonEskiEgim);
}
}

if(direksiyonEgim > maksimumDonusAcisi) {
direksiyonEgim = maksimumDonusAcisi;
} else if(direksiyonEgim < -maksimumDonusAcisi) {
direksiyonEgim = -maksimumDonusAcisi;
}
direksiyonEskiEgim = yeniAci;

} else {
foreach(Touch t in Input.touches) {
if(t.phase == TouchPhase.Began)
{
// Touch y counts from the bottom while the rect uses GUI y from the top, so y is flipped.
if(direksiyonKonum.Contains(new Vector2(t.position.x,Screen.height-t.position.y))) {
direksiyonTutuluyor = true;
direksiyonEskiEgim = Vector2.Angle(Vector2.up, t.position - direksiyonMerkez);
parmakId = t.fingerId;
}
}
}
if(!Mathf.Approximately(0, direksiyonEgim)) {
float runTo0 = direksiyonDuzelmeHizi * Time.deltaTime;
// Snaps to zero rather than overshooting when the remaining angle is smaller than one step.
if(Mathf.Abs(runTo0) > Mathf.Abs(direksiyonEgim)) {
direksiyonEgim = 0;
} else if(direksiyonEgim > 0) {
direksiyonEgim -= runTo0;
} else {
direksiyonEgim += runTo0;
}
}
}
} 
public void OnGUI () {
Matrix4x4 backupMatrix = GUI.matrix;
// Negated so the texture turns with the finger; the matrix is restored after drawing.
GUIUtility.RotateAroundPivot(-direksiyonEgim, direksiyonKonum.center + deltaPivot);
GUI.DrawTexture(direksiyonKonum, direksiyonTexture);
GUI.matrix = backupMatrix;
}
}
