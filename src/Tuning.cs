/*
 * Runs the garage and menu screen of a driving game. Start restores the car index and accessory
 * level saved in PlayerPrefs under "Car" and "Tuning" and rebuilds the vehicle from them. OnGUI
 * then draws immediate-mode buttons on every GUI pass, with four mode flags (Anamenu, Carlotb,
 * Tunings, Level) choosing which button groups appear and Page1 to Page3 splitting the car lot
 * into three screens. Cars, accessory levels and race levels unlock only when the highscore on the
 * Score component above ScoreB beats a fixed threshold; a failed check sets Money, which TuningCC
 * turns into a "Not Enough Money" dialog. Starting a level hands the scene to the race objects and
 * destroys this component.
 */
using UnityEngine;

[System.Serializable]
public class Tuning : MonoBehaviour{
/// <summary>
/// A square whose side is 0.6 × screen height, centred on the screen: for 1920×1080 the side is
/// 648, so x = 960 − 324 = 636 and y = 540 − 324 = 216. As a field initializer it is computed once,
/// when the component is created, so a later resolution change does not move it.
/// </summary>
private Rect WindowArea= new Rect (Screen.width/2-Screen.height*0.6f/2 , Screen.height/2-Screen.height*0.6f/2 , Screen.height*0.6f , Screen.height*0.6f );
/// <summary>
/// Reklam is shown in Start and by the Play button, and hidden again by every level launch.
/// </summary>
public GameObject Reklam;
/// <summary>
/// Car1 and Aks1 have their AudioSource unmuted when any level starts; nothing else in this class
/// touches them.
/// </summary>
public GameObject Car1;
public GameObject Aks1;
/// <summary>
/// While false, HighScores draws the welcome dialog; clicking either dialog sets it true, and
/// nothing in this class sets it back to false.
/// </summary>
public bool Newinf;
/// <summary>
/// Set true by every failed highscore check and by the WeekCar button; while true, TuningCC draws
/// the "Not Enough Money" dialog, and clicking that dialog clears it.
/// </summary>
public bool Money;
/// <summary>
/// RearLight1 and RearLight2 are moved to a per-body local position whenever the body changes;
/// RearLight1's AudioSource is also muted when a level starts.
/// </summary>
public GameObject RearLight1;
public GameObject RearLight2;
/// <summary>
/// Only used to reach the Score component on its root transform, whose highscore field gates every
/// unlock; the lookup runs again on each gated click.
/// </summary>
public GameObject ScoreB;
/// <summary>
/// Index of the active body, 0 to 8, persisted under the PlayerPrefs key "Car"; each value
/// activates exactly one of the nine body objects declared below.
/// </summary>
public int CarSelect;
/// <summary>
/// Accessory level 0 to 3, persisted under "Tuning"; 0 means every accessory hidden, and every car
/// lot purchase resets it to 0.
/// </summary>
public int TuningSelect;
/// <summary>
/// rend alone decides the next paint colour in the Spray cycle; rendh2, rendf and rendw only follow
/// it. These are Material assets, so a colour change shows on every renderer that shares them.
/// </summary>
public Material rend;
public Material rendh2;
public Material rendf;
public Material rendw;
/// <summary>
/// Rain and Storm are switched on only by levels 5 to 8.
/// </summary>
public GameObject Rain;
/// <summary>
/// Assigned to RenderSettings.skybox by levels 4 to 8.
/// </summary>
public Material Night;
public GameObject Storm;
/// <summary>
/// Each wheel and its matching "c" object always receive the same local position. The two front
/// wheels use one fixed position for every body; only the rear z changes with the body, e.g. −1.462
/// for index 0 and −1.955 for index 3.
/// </summary>
public GameObject wheelfl;
public GameObject wheelfr;
public GameObject wheelrl;
public GameObject wheelrr;
public GameObject wheelflc;
public GameObject wheelfrc;
public GameObject wheelrlc;
public GameObject wheelrrc;
/// <summary>
/// Moved to a fixed per-level local position when a level starts; level n and level n+4 use the
/// same spot.
/// </summary>
public GameObject Finish;
/// <summary>
/// Level1 to Level4 are the four level objects; levels 5 to 8 activate them again in the same
/// order.
/// </summary>
public GameObject Level1;
public GameObject Level2;
public GameObject Level3;
public GameObject Level4;
/// <summary>
/// The nine body objects. For CarSelect 0 to 8, Start and every car lot button leave exactly one of
/// them active, and OnGUI reads their active flags to decide which body-specific offsets to apply.
/// </summary>
public GameObject RangeR;
public GameObject RangeR1990;
public GameObject WranglerR;
public GameObject HummerR2;
public GameObject HummerR3;
public GameObject ForesterR;
public GameObject G500R;
public GameObject BonusR;
public GameObject Bonus2R;
/// <summary>
/// Sparco to Koltuk, apart from Aks, are the fifteen accessory objects that each tuning change
/// switches on or off; Remove, tuning level 0 in Start and every car purchase hide all fifteen.
/// </summary>
public GameObject Sparco;
public GameObject Snorkel;
public GameObject Anten;
public GameObject Farkoruma;
public GameObject Dodik;
public GameObject Rearbumper1;
public GameObject Aycek;
public GameObject Rearbumper2;
public GameObject Aks;
public GameObject Bagajteker;
public GameObject Merdiven;
public GameObject Demir;
public GameObject Ayaklik;
public GameObject Frontbumper1;
public GameObject Frontbumper2;
public GameObject Koltuk;
/// <summary>
/// Handled apart from the fifteen: tuning level 1 hides it and levels 2 and 3 show it, only while
/// the index-2 body is active; Remove and car changes leave it as it is.
/// </summary>
public GameObject Wranglertavan;
/// <summary>
/// Race, Tuningcenter and Terrains are swapped when a level starts: Race and Terrains are shown and
/// Tuningcenter hidden.
/// </summary>
public GameObject Race;
public GameObject Tuningcenter;
public GameObject Terrains;
/// <summary>
/// Button images for accessory levels 1 to 3.
/// </summary>
public Texture Tuning1;
public Texture Tuning2;
public Texture Tuning3;
/// <summary>
/// Carlot, Rate, Play, e and WeekCar are drawn as the main menu buttons.
/// </summary>
public Texture Carlot;
public Texture Rate;
/// <summary>
/// Car lot button images, three to a page.
/// </summary>
public Texture Range;
public Texture Range1990;
public Texture Wrangler;
public Texture Hummer2;
public Texture Hummer3;
public Texture Forester;
public Texture G500;
public Texture Bonus;
public Texture Bonus2;
/// <summary>
/// Shows the race level list; Play sets it and nothing in this class clears it.
/// </summary>
public bool Level;
/// <summary>
/// Page1 to Page3 choose the car lot page; Next rotates them, and if none is true no car buttons
/// draw.
/// </summary>
public bool Page1;
public bool Page2;
public bool Page3;
public Texture Play;
public Texture e;
public Texture WeekCar;
public Texture Next;
public Texture BACK;
/// <summary>
/// Spray cycles the paint colour and Remove resets the accessory level to 0.
/// </summary>
public Texture Spray;
public Texture Remove;
/// <summary>
/// Anamenu, Tunings and Carlotb select the main menu, tuning screen and car lot; each button that
/// switches screens sets one of them and clears the others, so normally one group is drawn at a
/// time.
/// </summary>
public bool Anamenu;
public bool Tunings;
public bool Carlotb;
/// <summary>
/// Applied as GUI.skin before each group of buttons.
/// </summary>
public GUISkin MenuSkin;
/// <summary>
/// Rebuilds the garage from saved state: first hides all accessories if the tuning level is 0,
/// then, for the saved car index, places the rear lights, activates the one body, places all eight
/// wheel objects and, for tuning levels 1 to 3, positions and toggles the accessories for that
/// body. PlayerPrefs.GetInt returns 0 for a missing key, so a first run starts with body 0 and no
/// accessories. A car index outside 0 to 8 touches no body, light or wheel.
/// </summary>
public void Start(){
// Shown on entry to the garage; each level launch hides it again.
Reklam.active=true;
CarSelect=PlayerPrefs.GetInt("Car");
TuningSelect=PlayerPrefs.GetInt("Tuning");
// Only level 0 is handled before the car branches; nonzero levels are applied inside each branch
// because the accessory offsets differ per body.
if(TuningSelect==0){
Snorkel.active=false;
Farkoruma.active=false;
Koltuk.active=false;
Bagajteker.active=false;
Dodik.active=false;
Anten.active=false;
Sparco.active=false;
Rearbumper1.active=false;
Rearbumper2.active=false;
Aycek.active=false;
Merdiven.active=false;
Demir.active=false;
Ayaklik.active=false;
Frontbumper1.active=false;
Frontbumper2.active=false;
}
// Body index 0. The branches for indices 0 to 6 repeat one pattern: lights, one active body,
// wheels, then the accessory set for levels 1, 2 and 3. The same positions are repeated in the
// OnGUI buttons, so a value changed here needs the matching change there to keep a reloaded garage
// identical to a freshly tuned one.
if(CarSelect==0){
// These rear-light positions match the ones the car lot button for index 0 writes.
RearLight1.transform.localPosition= new Vector3(-0.976f,0.639f,-2.69f);
RearLight2.transform.localPosition= new Vector3(0.992f,0.639f,-2.712f);
// All nine bodies are set explicitly, so the starting state of the bodies in the scene does not
// matter.
RangeR1990.active=true;
RangeR.active=false;
WranglerR.active=false;
HummerR2.active=false;
HummerR3.active=false;
ForesterR.active=false;
BonusR.active=false;
Bonus2R.active=false;
G500R.active=false;
// Front wheels share one position on every body; the rear z (−1.462 and −1.467 here) places this
// body's rear axle.
wheelfl.transform.localPosition=new Vector3(1.323f,-0.29f,1.54f);
wheelflc.transform.localPosition=new Vector3(1.323f,-0.29f,1.54f);
wheelfr.transform.localPosition=new Vector3(-1.165f,-0.29f,1.56f);
wheelfrc.transform.localPosition=new Vector3(-1.165f,-0.29f,1.56f);
wheelrr.transform.localPosition=new Vector3(-1.303f,-0.287f,-1.462f);
wheelrrc.transform.localPosition=new Vector3(-1.303f,-0.287f,-1.462f);
wheelrl.transform.localPosition=new Vector3(1.234f,-0.289f,-1.467f);
wheelrlc.transform.localPosition=new Vector3(1.234f,-0.289f,-1.467f);
// Level 1 shows Snorkel, Farkoruma, Koltuk and Bagajteker and hides the other eleven.
if(TuningSelect==1){
// Accessories are positioned before being shown; these three offsets are reused by several other
// bodies.
Snorkel.transform.localPosition=new Vector3(-1.026598f,0.7953449f,1.444113f);
Farkoruma.transform.localPosition=new Vector3(1.100531f,0.4544772f,2.237806f);
Bagajteker.transform.localPosition=new Vector3(0.8439541f,0.4590297f,-2.555598f);
Snorkel.active=true;
Farkoruma.active=true;
Koltuk.active=true;
Bagajteker.active=true;
Sparco.active=false;
Anten.active=false;
Dodik.active=false;
Rearbumper1.active=false;
Rearbumper2.active=false;
Aycek.active=false;
Merdiven.active=false;
Demir.active=false;
Ayaklik.active=false;
Frontbumper1.active=false;
Frontbumper2.active=false;
}
// Level 2 keeps the level-1 set and adds Anten, Rearbumper1, Ayaklik and Frontbumper1, so eight of
// the fifteen are shown.
if(TuningSelect==2){
Snorkel.transform.localPosition=new Vector3(-1.026598f,0.7953449f,1.444113f);
Farkoruma.transform.localPosition=new Vector3(1.100531f,0.4544772f,2.237806f);
Bagajteker.transform.localPosition=new Vector3(0.8439541f,0.4590297f,-2.555598f);
Anten.transform.localPosition=new Vector3(0.8671123f,1.670813f,0.6834856f);
Rearbumper1.transform.localPosition=new Vector3(0.7010037f,0.2289563f,-2.822015f);
Ayaklik.transform.localPosition=new Vector3(-1.08248f,-0.08028083f,-0.7939317f);
Frontbumper1.transform.localPosition=new Vector3(0.9000429f,-0.1320564f,2.599639f);
Snorkel.active=true;
Farkoruma.active=true;
Koltuk.active=true;
Bagajteker.active=true;
Sparco.active=false;
Anten.active=true;
Dodik.active=false;
Rearbumper1.active=true;
Rearbumper2.active=false;
Aycek.active=false;
Merdiven.active=false;
Demir.active=false;
Ayaklik.active=true;
Frontbumper1.active=true;
Frontbumper2.active=false;
}
// Level 3 drops Koltuk and both first bumpers, shows Rearbumper2 and Frontbumper2, and adds Aycek,
// Merdiven and Demir. Only on this body are Sparco and Dodik shown too, giving twelve of fifteen.
if(TuningSelect==3){
Snorkel.transform.localPosition=new Vector3(-1.026598f,0.7953449f,1.444113f);
Farkoruma.transform.localPosition=new Vector3(1.100531f,0.4544772f,2.237806f);
Bagajteker.transform.localPosition=new Vector3(0.8439541f,0.4590297f,-2.555598f);
Anten.transform.localPosition=new Vector3(0.8671123f,1.670813f,0.6834856f);
Rearbumper2.transform.localPosition=new Vector3(-0.3437017f,0.1924517f,-2.14012f);
Ayaklik.transform.localPosition=new Vector3(-1.08248f,-0.08028083f,-0.7939317f);
Frontbumper2.transform.localPosition=new Vector3(1.190125f,0.02857864f,-2.167522f);

Sparco.active=true;
Dodik.active=true;
// Dodik is positioned after being activated; the order does not matter, since a transform can be
// moved whether or not its GameObject is active.
Dodik.transform.localPosition=new Vector3(-1.079286f,-0.08899094f,-0.6619783f);
Aycek.transform.localPosition=new Vector3(-0.6211565f,1.795772f,0.06141813f);
Merdiven.transform.localPosition=new Vector3(-0.4427581f,0.2866326f,-2.663954f);
Demir.transform.localPosition=new Vector3(0.712489f,1.709094f,0.3844158f);
Snorkel.active=true;
Farkoruma.active=true;
Koltuk.active=false;
Bagajteker.active=true;
Anten.active=true;
Rearbumper1.active=false;
Rearbumper2.active=true;
Aycek.active=true;
Merdiven.active=true;
Demir.active=true;
Ayaklik.active=true;
Frontbumper1.active=false;
Frontbumper2.active=true;
}
}
// Body index 1: same accessory sets as index 0 with its own offsets, except that at level 3 Sparco
// and Dodik are hidden rather than shown.
if(CarSelect==1){
// The rear lights sit higher (y 0.761) than on index 0 (y 0.639).
RearLight1.transform.localPosition= new Vector3(-0.827f,0.761f,-2.664f);
RearLight2.transform.localPosition= new Vector3(0.958f,0.761f,-2.681f);
RangeR1990.active=false;
RangeR.active=true;
WranglerR.active=false;
HummerR2.active=false;
HummerR3.active=false;
ForesterR.active=false;
BonusR.active=false;
Bonus2R.active=false;
G500R.active=false;
wheelfl.transform.localPosition=new Vector3(1.323f,-0.29f,1.54f);
wheelflc.transform.localPosition=new Vector3(1.323f,-0.29f,1.54f);
wheelfr.transform.localPosition=new Vector3(-1.165f,-0.29f,1.56f);
wheelfrc.transform.localPosition=new Vector3(-1.165f,-0.29f,1.56f);
// A longer rear z than index 0 (−1.678 against −1.462), moving the rear axle back by 0.216.
wheelrr.transform.localPosition=new Vector3(-1.303f,-0.287f,-1.678f);
wheelrrc.transform.localPosition=new Vector3(-1.303f,-0.287f,-1.678f);
wheelrl.transform.localPosition=new Vector3(1.234f,-0.289f,-1.657f);
wheelrlc.transform.localPosition=new Vector3(1.234f,-0.289f,-1.657f);

if(TuningSelect==1){
Snorkel.transform.localPosition=new Vector3(-1.026598f,0.7953449f,1.444113f);
Farkoruma.transform.localPosition=new Vector3(1.106f,0.515f,2.297f);
Bagajteker.transform.localPosition=new Vector3(0.869f,0.459f,-2.652f);
Snorkel.active=true;
Farkoruma.active=true;
Koltuk.active=true;
Bagajteker.active=true;
Sparco.active=false;
Anten.active=false;
Dodik.active=false;
Rearbumper1.active=false;
Rearbumper2.active=false;
Aycek.active=false;
Merdiven.active=false;
Demir.active=false;
Ayaklik.active=false;
Frontbumper1.active=false;
Frontbumper2.active=false;
}
if(TuningSelect==2){
Snorkel.transform.localPosition=new Vector3(-1.026598f,0.7953449f,1.444113f);
Farkoruma.transform.localPosition=new Vector3(1.106f,0.515f,2.297f);
Bagajteker.transform.localPosition=new Vector3(0.869f,0.459f,-2.652f);
Anten.transform.localPosition=new Vector3(0.9f,1.55f,0.59f);
Rearbumper1.transform.localPosition=new Vector3(0.785f,0.229f,-2.911f);
Ayaklik.transform.localPosition=new Vector3(-1.082f,-0.171f,-0.794f);
Frontbumper1.transform.localPosition=new Vector3(0.901f,-0.132f,2.728f);
Snorkel.active=true;
Farkoruma.active=true;
Koltuk.active=true;
Bagajteker.active=true;
Sparco.active=false;
Anten.active=true;
Dodik.active=false;
Rearbumper1.active=true;
Rearbumper2.active=false;
Aycek.active=false;
Merdiven.active=false;
Demir.active=false;
Ayaklik.active=true;
Frontbumper1.active=true;
Frontbumper2.active=false;
}
if(TuningSelect==3){
Snorkel.transform.localPosition=new Vector3(-1.026598f,0.7953449f,1.444113f);
Farkoruma.transform.localPosition=new Vector3(1.106f,0.515f,2.297f);
Bagajteker.transform.localPosition=new Vector3(0.869f,0.459f,-2.652f);
Anten.transform.localPosition=new Vector3(0.9f,1.55f,0.59f);
Rearbumper2.transform.localPosition=new Vector3(-0.346f,0.192f,-2.249f);
Ayaklik.transform.localPosition=new Vector3(-1.082f,-0.171f,-0.794f);
Frontbumper2.transform.localPosition=new Vector3(1.19f,0.029f,-2.05f);
Dodik.active=false;
Sparco.active=false;
Aycek.transform.localPosition=new Vector3(-0.6211565f,1.795772f,0.06141813f);
Merdiven.transform.localPosition=new Vector3(-0.445f,0.299f,-2.711f);
Demir.transform.localPosition=new Vector3(0.712489f,1.709094f,0.3844158f);
Snorkel.active=true;
Farkoruma.active=true;
Koltuk.active=false;
Bagajteker.active=true;
Anten.active=true;
Rearbumper1.active=false;
Rearbumper2.active=true;
Aycek.active=true;
Merdiven.active=true;
Demir.active=true;
Ayaklik.active=true;
Frontbumper1.active=false;
Frontbumper2.active=true;
}
}
// Body index 2 is the only branch that touches Wranglertavan: hidden at level 1, shown at levels 2
// and 3, untouched at level 0.
if(CarSelect==2){
RearLight1.transform.localPosition= new Vector3(-0.8318f,0.7f,-2.4909f);
RearLight2.transform.localPosition= new Vector3(0.839f,0.7f,-2.454f);
RangeR1990.active=false;
RangeR.active=false;
WranglerR.active=true;
HummerR2.active=false;
HummerR3.active=false;
ForesterR.active=false;
BonusR.active=false;
Bonus2R.active=false;
G500R.active=false;
wheelfl.transform.localPosition=new Vector3(1.323f,-0.29f,1.54f);
wheelflc.transform.localPosition=new Vector3(1.323f,-0.29f,1.54f);
wheelfr.transform.localPosition=new Vector3(-1.165f,-0.29f,1.56f);
wheelfrc.transform.localPosition=new Vector3(-1.165f,-0.29f,1.56f);
wheelrr.transform.localPosition=new Vector3(-1.303f,-0.287f,-1.678f);
wheelrrc.transform.localPosition=new Vector3(-1.303f,-0.287f,-1.678f);
wheelrl.transform.localPosition=new Vector3(1.234f,-0.289f,-1.657f);
wheelrlc.transform.localPosition=new Vector3(1.234f,-0.289f,-1.657f);

if(TuningSelect==1){
Bagajteker.transform.localPosition=new Vector3(0.842f,0.459f,-2.376f);
Snorkel.transform.localPosition=new Vector3(-1.026598f,0.7953449f,1.444113f);
Farkoruma.transform.localPosition=new Vector3(1.100531f,0.4544772f,2.237806f);
Wranglertavan.active=false;
Snorkel.active=true;
Farkoruma.active=true;
Koltuk.active=true;
Bagajteker.active=true;
Sparco.active=false;
Anten.active=false;
Dodik.active=false;
Rearbumper1.active=false;
Rearbumper2.active=false;
Aycek.active=false;
Merdiven.active=false;
Demir.active=false;
Ayaklik.active=false;
Frontbumper1.active=false;
Frontbumper2.active=false;
}
if(TuningSelect==2){
Snorkel.transform.localPosition=new Vector3(-1.026598f,0.7953449f,1.444113f);
Farkoruma.transform.localPosition=new Vector3(1.100531f,0.4544772f,2.237806f);
Bagajteker.transform.localPosition=new Vector3(0.842f,0.459f,-2.376f);
// Anten sits lower and further out on this body (x 1.54, y 0.954) than on index 0 (x 0.87, y
// 1.67).
Anten.transform.localPosition=new Vector3(1.54f,0.954f,0.877f);
Rearbumper1.transform.localPosition=new Vector3(0.701f,0.148f,-2.608f);
Ayaklik.transform.localPosition=new Vector3(-1.08248f,-0.08028083f,-0.7939317f);
Wranglertavan.active=true;
Frontbumper1.transform.localPosition=new Vector3(0.9000429f,-0.1320564f,2.599639f);
Snorkel.active=true;
Farkoruma.active=true;
Koltuk.active=true;
Bagajteker.active=true;
Sparco.active=false;
Anten.active=true;
Dodik.active=false;
Rearbumper1.active=true;
Rearbumper2.active=false;
Aycek.active=false;
Merdiven.active=false;
Demir.active=false;
Ayaklik.active=true;
Frontbumper1.active=true;
Frontbumper2.active=false;
}
if(TuningSelect==3){
Snorkel.transform.localPosition=new Vector3(-1.026598f,0.7953449f,1.444113f);
Farkoruma.transform.localPosition=new Vector3(1.100531f,0.4544772f,2.237806f);
Bagajteker.transform.localPosition=new Vector3(0.842f,0.459f,-2.376f);
Anten.transform.localPosition=new Vector3(1.54f,0.954f,0.877f);
Rearbumper2.transform.localPosition=new Vector3(-0.35f,0.026f,-1.86f);
Ayaklik.transform.localPosition=new Vector3(-1.08248f,-0.08028083f,-0.7939317f);
Wranglertavan.active=true;
Frontbumper2.transform.localPosition=new Vector3(1.190125f,0.02857864f,-2.167522f);
Dodik.active=false;
Sparco.active=false;
Aycek.transform.localPosition=new Vector3(-0.613f,1.892f,0.143f);
Merdiven.transform.localPosition=new Vector3(-0.433f,0.243f,-2.495f);
Demir.transform.localPosition=new Vector3(0.712f,1.852f,0.384f);
Snorkel.active=true;
Farkoruma.active=true;
Koltuk.active=false;
Bagajteker.active=true;
Anten.active=true;
Rearbumper1.active=false;
Rearbumper2.active=true;
Aycek.active=true;
Merdiven.active=true;
Demir.active=true;
Ayaklik.active=true;
Frontbumper1.active=false;
Frontbumper2.active=true;
}

}
// Body index 3 hides Farkoruma at levels 1 and 2 and shows it at level 3.
if(CarSelect==3){
RearLight1.transform.localPosition= new Vector3(-0.963f,0.851f,-2.706f);
RearLight2.transform.localPosition= new Vector3(0.902f,0.851f,-2.673f);
RangeR1990.active=false;
RangeR.active=false;
WranglerR.active=false;
HummerR2.active=true;
HummerR3.active=false;
ForesterR.active=false;
BonusR.active=false;
Bonus2R.active=false;
G500R.active=false;
wheelfl.transform.localPosition=new Vector3(1.323f,-0.29f,1.54f);
wheelflc.transform.localPosition=new Vector3(1.323f,-0.29f,1.54f);
wheelfr.transform.localPosition=new Vector3(-1.165f,-0.29f,1.56f);
wheelfrc.transform.localPosition=new Vector3(-1.165f,-0.29f,1.56f);
// Index 3 and index 4 share the longest rear z, −1.955 and −1.921.
wheelrr.transform.localPosition=new Vector3(-1.303f,-0.287f,-1.955f);
wheelrrc.transform.localPosition=new Vector3(-1.303f,-0.287f,-1.955f);
wheelrl.transform.localPosition=new Vector3(1.234f,-0.289f,-1.921f);
wheelrlc.transform.localPosition=new Vector3(1.234f,-0.289f,-1.921f);

if(TuningSelect==1){
Bagajteker.transform.localPosition=new Vector3(0.8439541f,0.4590297f,-2.555598f);
Snorkel.transform.localPosition=new Vector3(-1.129f,0.892f,1.46f);
Farkoruma.active=false;
Snorkel.active=true;
Farkoruma.active=false;
Koltuk.active=true;
Bagajteker.active=true;
Sparco.active=false;
Anten.active=false;
Dodik.active=false;
Rearbumper1.active=false;
Rearbumper2.active=false;
Aycek.active=false;
Merdiven.active=false;
Demir.active=false;
Ayaklik.active=false;
Frontbumper1.active=false;
Frontbumper2.active=false;
}
if(TuningSelect==2){
Snorkel.transform.localPosition=new Vector3(-1.129f,0.892f,1.46f);
Farkoruma.active=false;
Bagajteker.transform.localPosition=new Vector3(0.8439541f,0.4590297f,-2.555598f);
Anten.transform.localPosition=new Vector3(0.8671123f,1.670813f,0.6834856f);
Rearbumper1.transform.localPosition=new Vector3(0.696f,0.229f,-2.911f);
Ayaklik.transform.localPosition=new Vector3(-1.08248f,-0.08028083f,-0.7939317f);
Frontbumper1.transform.localPosition=new Vector3(0.9000429f,-0.1320564f,2.599639f);
Snorkel.active=true;
Farkoruma.active=false;
Koltuk.active=true;
Bagajteker.active=true;
Sparco.active=false;
Anten.active=true;
Dodik.active=false;
Rearbumper1.active=true;
Rearbumper2.active=false;
Aycek.active=false;
Merdiven.active=false;
Demir.active=false;
Ayaklik.active=true;
Frontbumper1.active=true;
Frontbumper2.active=false;
}
// Level 3 here leaves Sparco and Dodik in whatever state they already have; Dodik is only
// positioned.
if(TuningSelect==3){
Snorkel.transform.localPosition=new Vector3(-1.129f,0.892f,1.46f);
Farkoruma.transform.localPosition=new Vector3(1.100531f,0.4544772f,2.237806f);
Bagajteker.transform.localPosition=new Vector3(0.425f,0.456f,-2.561f);
Anten.transform.localPosition=new Vector3(0.8671123f,1.670813f,0.6834856f);
Rearbumper2.transform.localPosition=new Vector3(-0.3437017f,0.1924517f,-2.14012f);
Ayaklik.transform.localPosition=new Vector3(-1.08248f,-0.08028083f,-0.7939317f);
Frontbumper2.transform.localPosition=new Vector3(1.19f,0.029f,-1.888f);
Dodik.transform.localPosition=new Vector3(-1.079286f,-0.08899094f,-0.6619783f);
Aycek.transform.localPosition=new Vector3(-0.624f,1.716f,0.575f);
// Merdiven is hidden at level 3 on this body only, so nine of the thirteen accessories it sets end
// up shown.
Merdiven.active=false;
Demir.transform.localPosition=new Vector3(0.71f,1.629f,0.898f);
Snorkel.active=true;
Farkoruma.active=true;
Koltuk.active=false;
Bagajteker.active=true;
Anten.active=true;
Rearbumper1.active=false;
Rearbumper2.active=true;
Aycek.active=true;
Merdiven.active=false;
Demir.active=true;
Ayaklik.active=true;
Frontbumper1.active=false;
Frontbumper2.active=true;
}
}
// Body index 4 shares index 3's wheel positions but shows Farkoruma at every level.
if(CarSelect==4){
RearLight1.transform.localPosition= new Vector3(-0.922f,0.963f,-2.603f);
RearLight2.transform.localPosition= new Vector3(0.843f,0.963f,-2.618f);
RangeR1990.active=false;
RangeR.active=false;
WranglerR.active=false;
HummerR2.active=false;
HummerR3.active=true;
ForesterR.active=false;
BonusR.active=false;
Bonus2R.active=false;
G500R.active=false;
wheelfl.transform.localPosition=new Vector3(1.323f,-0.29f,1.54f);
wheelflc.transform.localPosition=new Vector3(1.323f,-0.29f,1.54f);
wheelfr.transform.localPosition=new Vector3(-1.165f,-0.29f,1.56f);
wheelfrc.transform.localPosition=new Vector3(-1.165f,-0.29f,1.56f);
wheelrr.transform.localPosition=new Vector3(-1.303f,-0.287f,-1.955f);
wheelrrc.transform.localPosition=new Vector3(-1.303f,-0.287f,-1.955f);
wheelrl.transform.localPosition=new Vector3(1.234f,-0.289f,-1.921f);
wheelrlc.transform.localPosition=new Vector3(1.234f,-0.289f,-1.921f);

if(TuningSelect==1){
Snorkel.transform.localPosition=new Vector3(-1.026598f,0.7953449f,1.444113f);
Farkoruma.transform.localPosition=new Vector3(1.046f,0.52f,2.321f);
Bagajteker.transform.localPosition=new Vector3(0.8439541f,0.4590297f,-2.555598f);
Snorkel.active=true;
Farkoruma.active=true;
Koltuk.active=true;
Bagajteker.active=true;
Sparco.active=false;
Anten.active=false;
Dodik.active=false;
Rearbumper1.active=false;
Rearbumper2.active=false;
Aycek.active=false;
Merdiven.active=false;
Demir.active=false;
Ayaklik.active=false;
Frontbumper1.active=false;
Frontbumper2.active=false;
}
if(TuningSelect==2){
Snorkel.transform.localPosition=new Vector3(-1.026598f,0.7953449f,1.444113f);
Farkoruma.transform.localPosition=new Vector3(1.046f,0.52f,2.321f);
Bagajteker.transform.localPosition=new Vector3(0.8439541f,0.4590297f,-2.555598f);
Anten.transform.localPosition=new Vector3(0.8671123f,1.670813f,0.6834856f);
Rearbumper1.transform.localPosition=new Vector3(0.696f,0.229f,-2.911f);
Ayaklik.transform.localPosition=new Vector3(-1.08248f,-0.08028083f,-0.7939317f);
Frontbumper1.transform.localPosition=new Vector3(0.9000429f,-0.1320564f,2.665f);
Snorkel.active=true;
Farkoruma.active=true;
Koltuk.active=true;
Bagajteker.active=true;
Sparco.active=false;
Anten.active=true;
Dodik.active=false;
Rearbumper1.active=true;
Rearbumper2.active=false;
Aycek.active=false;
Merdiven.active=false;
Demir.active=false;
Ayaklik.active=true;
Frontbumper1.active=true;
Frontbumper2.active=false;
}
// As for index 3, level 3 positions Dodik but does not set Sparco's or Dodik's active state.
if(TuningSelect==3){
Snorkel.transform.localPosition=new Vector3(-1.026598f,0.7953449f,1.444113f);
Farkoruma.transform.localPosition=new Vector3(1.046f,0.52f,2.321f);
Bagajteker.transform.localPosition=new Vector3(0.8439541f,0.4590297f,-2.555598f);
Anten.transform.localPosition=new Vector3(0.8671123f,1.670813f,0.6834856f);
Rearbumper2.transform.localPosition=new Vector3(-0.3437017f,0.1924517f,-2.14012f);
Ayaklik.transform.localPosition=new Vector3(-1.08248f,-0.08028083f,-0.7939317f);
Frontbumper2.transform.localPosition=new Vector3(1.19f,0.029f,-2.047f);

Dodik.transform.localPosition=new Vector3(-1.079286f,-0.08899094f,-0.6619783f);
Aycek.transform.localPosition=new Vector3(-0.6211565f,1.795772f,0.06141813f);
Merdiven.transform.localPosition=new Vector3(-0.444f,0.293f,-2.686f);
Demir.transform.localPosition=new Vector3(0.712489f,1.709094f,0.3844158f);
Snorkel.active=true;
Farkoruma.active=true;
Koltuk.active=false;
Bagajteker.active=true;
Anten.active=true;
Rearbumper1.active=false;
Rearbumper2.active=true;
Aycek.active=true;
Merdiven.active=true;
Demir.active=true;
Ayaklik.active=true;
Frontbumper1.active=false;
Frontbumper2.active=true;
}

}
// Body index 5 uses its own Snorkel, Farkoruma and Bagajteker offsets at every level.
if(CarSelect==5){
RearLight1.transform.localPosition= new Vector3(-0.904f,0.783f,-2.363f);
RearLight2.transform.localPosition= new Vector3(0.874f,0.783f,-2.413f);
RangeR1990.active=false;
RangeR.active=false;
WranglerR.active=false;
HummerR2.active=false;
HummerR3.active=false;
ForesterR.active=true;
BonusR.active=false;
Bonus2R.active=false;
G500R.active=false;
wheelfl.transform.localPosition=new Vector3(1.323f,-0.29f,1.54f);
wheelflc.transform.localPosition=new Vector3(1.323f,-0.29f,1.54f);
wheelfr.transform.localPosition=new Vector3(-1.165f,-0.29f,1.56f);
wheelfrc.transform.localPosition=new Vector3(-1.165f,-0.29f,1.56f);
// Rear z −1.571 and −1.572, between index 0's and index 1's.
wheelrr.transform.localPosition=new Vector3(-1.303f,-0.287f,-1.571f);
wheelrrc.transform.localPosition=new Vector3(-1.303f,-0.287f,-1.571f);
wheelrl.transform.localPosition=new Vector3(1.234f,-0.289f,-1.572f);
wheelrlc.transform.localPosition=new Vector3(1.234f,-0.289f,-1.572f);

if(TuningSelect==1){
Snorkel.transform.localPosition=new Vector3(-0.979f,0.794f,1.492f);
Farkoruma.transform.localPosition=new Vector3(1.116f,0.454f,2.417f);
Bagajteker.transform.localPosition=new Vector3(0.842f,0.459f,-2.368f);
Snorkel.active=true;
Farkoruma.active=true;
Koltuk.active=true;
Bagajteker.active=true;
Sparco.active=false;
Anten.active=false;
Dodik.active=false;
Rearbumper1.active=false;
Rearbumper2.active=false;
Aycek.active=false;
Merdiven.active=false;
Demir.active=false;
Ayaklik.active=false;
Frontbumper1.active=false;
Frontbumper2.active=false;
}
if(TuningSelect==2){
Snorkel.transform.localPosition=new Vector3(-0.979f,0.794f,1.492f);
Farkoruma.transform.localPosition=new Vector3(1.116f,0.454f,2.417f);
Bagajteker.transform.localPosition=new Vector3(0.842f,0.459f,-2.368f);
Anten.transform.localPosition=new Vector3(0.867f,1.482f,0.683f);
Rearbumper1.transform.localPosition=new Vector3(0.7010037f,0.2289563f,-2.822015f);
Ayaklik.transform.localPosition=new Vector3(-1.08248f,-0.08028083f,-0.7939317f);
Frontbumper1.transform.localPosition=new Vector3(0.903f,-0.132f,2.913f);
Snorkel.active=true;
Farkoruma.active=true;
Koltuk.active=true;
Bagajteker.active=true;
Sparco.active=false;
Anten.active=true;
Dodik.active=false;
Rearbumper1.active=true;
Rearbumper2.active=false;
Aycek.active=false;
Merdiven.active=false;
Demir.active=false;
Ayaklik.active=true;
Frontbumper1.active=true;
Frontbumper2.active=false;
}
if(TuningSelect==3){
Snorkel.transform.localPosition=new Vector3(-0.979f,0.794f,1.492f);
Farkoruma.transform.localPosition=new Vector3(1.116f,0.454f,2.417f);
Bagajteker.transform.localPosition=new Vector3(0.842f,0.459f,-2.368f);
Anten.transform.localPosition=new Vector3(0.867f,1.482f,0.683f);
Rearbumper2.transform.localPosition=new Vector3(-0.3437017f,0.1924517f,-2.14012f);
Ayaklik.transform.localPosition=new Vector3(-1.08248f,-0.08028083f,-0.7939317f);
Frontbumper2.transform.localPosition=new Vector3(1.19f,0.029f,-1.954f);
Sparco.active=false;
Dodik.active=false;
Aycek.transform.localPosition=new Vector3(-0.621f,1.485f,0.061f);
Merdiven.transform.localPosition=new Vector3(-0.435f,0.131f,-2.51f);
Demir.transform.localPosition=new Vector3(0.712f,1.484f,0.384f);
Snorkel.active=true;
Farkoruma.active=true;
Koltuk.active=false;
Bagajteker.active=true;
Anten.active=true;
Rearbumper1.active=false;
Rearbumper2.active=true;
Aycek.active=true;
Merdiven.active=true;
Demir.active=true;
Ayaklik.active=true;
Frontbumper1.active=false;
Frontbumper2.active=true;
}
}
// Body index 6 never shows Bagajteker: each level sets it false, so level 1 shows three
// accessories, level 2 seven and level 3 nine.
if(CarSelect==6){
RearLight1.transform.localPosition= new Vector3(-0.843f,0.427f,-2.529f);
RearLight2.transform.localPosition= new Vector3(0.765f,0.427f,-2.575f);
RangeR1990.active=false;
RangeR.active=false;
WranglerR.active=false;
HummerR2.active=false;
HummerR3.active=false;
ForesterR.active=false;
BonusR.active=false;
Bonus2R.active=false;
G500R.active=true;
wheelfl.transform.localPosition=new Vector3(1.323f,-0.29f,1.54f);
wheelflc.transform.localPosition=new Vector3(1.323f,-0.29f,1.54f);
wheelfr.transform.localPosition=new Vector3(-1.165f,-0.29f,1.56f);
wheelfrc.transform.localPosition=new Vector3(-1.165f,-0.29f,1.56f);
wheelrr.transform.localPosition=new Vector3(-1.303f,-0.287f,-1.808f);
wheelrrc.transform.localPosition=new Vector3(-1.303f,-0.287f,-1.808f);
wheelrl.transform.localPosition=new Vector3(1.234f,-0.289f,-1.789f);
wheelrlc.transform.localPosition=new Vector3(1.234f,-0.289f,-1.789f);

if(TuningSelect==1){
Snorkel.transform.localPosition=new Vector3(-1.026598f,0.7953449f,1.444113f);
Farkoruma.transform.localPosition=new Vector3(1.100531f,0.4544772f,2.237806f);
Bagajteker.active=false;
Snorkel.active=true;
Farkoruma.active=true;
Koltuk.active=true;
Bagajteker.active=false;
Sparco.active=false;
Anten.active=false;
Dodik.active=false;
Rearbumper1.active=false;
Rearbumper2.active=false;
Aycek.active=false;
Merdiven.active=false;
Demir.active=false;
Ayaklik.active=false;
Frontbumper1.active=false;
Frontbumper2.active=false;
}
if(TuningSelect==2){
Snorkel.transform.localPosition=new Vector3(-1.026598f,0.7953449f,1.444113f);
Farkoruma.transform.localPosition=new Vector3(1.100531f,0.4544772f,2.237806f);
Bagajteker.active=false;
Anten.transform.localPosition=new Vector3(0.8671123f,1.670813f,0.6834856f);
Rearbumper1.transform.localPosition=new Vector3(0.7010037f,0.2289563f,-2.822015f);
Ayaklik.transform.localPosition=new Vector3(-1.08248f,-0.08028083f,-0.7939317f);
Frontbumper1.transform.localPosition=new Vector3(0.9000429f,-0.1320564f,2.599639f);
Snorkel.active=true;
Farkoruma.active=true;
Koltuk.active=true;
Bagajteker.active=false;
Sparco.active=false;
Anten.active=true;
Dodik.active=false;
Rearbumper1.active=true;
Rearbumper2.active=false;
Aycek.active=false;
Merdiven.active=false;
Demir.active=false;
Ayaklik.active=true;
Frontbumper1.active=true;
Frontbumper2.active=false;
}
if(TuningSelect==3){
Snorkel.transform.localPosition=new Vector3(-1.026598f,0.7953449f,1.444113f);
Farkoruma.transform.localPosition=new Vector3(1.100531f,0.4544772f,2.237806f);
Bagajteker.active=false;
Anten.transform.localPosition=new Vector3(0.8671123f,1.670813f,0.6834856f);
Rearbumper2.transform.localPosition=new Vector3(-0.3437017f,0.1924517f,-2.14012f);
Ayaklik.transform.localPosition=new Vector3(-1.08248f,-0.08028083f,-0.7939317f);
Frontbumper2.transform.localPosition=new Vector3(1.190125f,0.02857864f,-2.167522f);
Sparco.active=false;
Dodik.active=false;
Aycek.transform.localPosition=new Vector3(-0.621f,1.924f,0.061f);
Merdiven.transform.localPosition=new Vector3(-0.4427581f,0.2866326f,-2.663954f);
Demir.transform.localPosition=new Vector3(0.712f,1.837f,0.384f);
Snorkel.active=true;
Farkoruma.active=true;
Koltuk.active=false;
Bagajteker.active=false;
Anten.active=true;
Rearbumper1.active=false;
Rearbumper2.active=true;
Aycek.active=true;
Merdiven.active=true;
Demir.active=true;
Ayaklik.active=true;
Frontbumper1.active=false;
Frontbumper2.active=true;
}
}
// Bodies 7 and 8 have no accessory branch: at level 0 the accessories were hidden above, and a
// nonzero level leaves them in their scene state. The main menu will not open the tuning screen
// while either body is active.
if(CarSelect==7){
RearLight1.transform.localPosition= new Vector3(-0.738f,0.54f,-2.415f);
RearLight2.transform.localPosition= new Vector3(0.781f,0.54f,-2.479f);
RangeR1990.active=false;
RangeR.active=false;
WranglerR.active=false;
HummerR2.active=false;
HummerR3.active=false;
ForesterR.active=false;
BonusR.active=true;
Bonus2R.active=false;
G500R.active=false;
wheelfl.transform.localPosition=new Vector3(1.323f,-0.29f,1.54f);
wheelflc.transform.localPosition=new Vector3(1.323f,-0.29f,1.54f);
wheelfr.transform.localPosition=new Vector3(-1.165f,-0.29f,1.56f);
wheelfrc.transform.localPosition=new Vector3(-1.165f,-0.29f,1.56f);
wheelrr.transform.localPosition=new Vector3(-1.303f,-0.287f,-1.536f);
wheelrrc.transform.localPosition=new Vector3(-1.303f,-0.287f,-1.536f);
wheelrl.transform.localPosition=new Vector3(1.234f,-0.289f,-1.584f);
wheelrlc.transform.localPosition=new Vector3(1.234f,-0.289f,-1.584f);
}
// Index 8 shares index 7's rear-light positions but has the shortest rear z of all, −1.282 and
// −1.302.
if(CarSelect==8){
RearLight1.transform.localPosition= new Vector3(-0.738f,0.54f,-2.415f);
RearLight2.transform.localPosition= new Vector3(0.781f,0.54f,-2.479f);
RangeR1990.active=false;
RangeR.active=false;
WranglerR.active=false;
HummerR2.active=false;
HummerR3.active=false;
ForesterR.active=false;
BonusR.active=false;
Bonus2R.active=true;
G500R.active=false;
wheelfl.transform.localPosition=new Vector3(1.323f,-0.29f,1.54f);
wheelflc.transform.localPosition=new Vector3(1.323f,-0.29f,1.54f);
wheelfr.transform.localPosition=new Vector3(-1.165f,-0.29f,1.56f);
wheelfrc.transform.localPosition=new Vector3(-1.165f,-0.29f,1.56f);
wheelrr.transform.localPosition=new Vector3(-1.303f,-0.287f,-1.282f);
wheelrrc.transform.localPosition=new Vector3(-1.303f,-0.287f,-1.282f);
wheelrl.transform.localPosition=new Vector3(1.234f,-0.289f,-1.302f);
wheelrlc.transform.localPosition=new Vector3(1.234f,-0.289f,-1.302f);
}
}public void Update () {
}
/// <summary>
/// Draws the money dialog while Money is true. Clicking it clears Money and also sets Newinf, which
/// hides the welcome dialog if it is still up.
/// </summary>
public void TuningCC(){
GUI.skin=MenuSkin;
// The rect is 0.95 × height by 0.45 × height, centred: on 1920×1080 it is 1026 × 486 at x = 960 −
// 513 = 447, y = 540 − 243 = 297.
if (Money==true && GUI.Button (new Rect (Screen.width/2-Screen.height*0.95f/2  , Screen.height/2-Screen.height*0.45f/2  , Screen.height*0.95f , Screen.height*0.45f),"Not Enough Money" )){
Newinf=true;
Money=false;
}
}
/// <summary>
/// Draws the welcome dialog while Newinf is false; clicking it sets Newinf, so it does not draw
/// again for the life of this component, and clears Money as well.
/// </summary>
public void HighScores(){
GUI.skin=MenuSkin;
// 0.99 × height wide: 1069.2 pixels on a 1080-pixel-high screen, which starts at x = 960 − 534.6 =
// 425.4 on a 1920-pixel-wide one.
if(Newinf==false && GUI.Button (new Rect (Screen.width/2-Screen.height*0.99f/2  , Screen.height/2-Screen.height*0.45f/2  , Screen.height*0.99f , Screen.height*0.45f),"Welcome To PadOff"  )){
Newinf=true;
Money=false;
}
}
/// <summary>
/// Immediate-mode GUI: Unity may call OnGUI several times per frame, once per GUI event, and each
/// GUI.Button both draws itself and returns true on the pass in which its click completes, so every
/// branch below runs its action once per click. Sizes and vertical positions scale with
/// Screen.height so the layout keeps its proportions across resolutions; Screen.width is used only
/// to anchor buttons to the centre or right edge.
/// </summary>
public void OnGUI () {
// Called before all other buttons, so where their rectangles overlap, the dialogs take the mouse
// click first.
HighScores();
TuningCC();
GUI.skin=MenuSkin;
// Level list: the left column at x = 0.05 × height holds the level buttons on rows 0.1 to 0.8 ×
// height; the right column at x = 0.65 × height holds the price buttons. On a 1080-pixel-high
// screen the rows are 108 pixels apart.
if(Level==true){
// Level 1 has no score requirement.
if(GUI.Button (new Rect (Screen.height*0.05f  , Screen.height*0.1f  , Screen.height*0.45f , Screen.height*0.1f),"Level1"  )){
// Launch sequence shared by all eight levels: unmute Car1 and Aks1, mute RearLight1, hide Reklam
// and Tuningcenter, show Terrains and Race, then destroy this component and activate the level.
Car1.audio.mute =false;
Aks1.audio.mute =false;
RearLight1.audio.mute =true;
Reklam.active=false;
Tuningcenter.active=false;
Terrains.active=true;
Race.active=true;
// Removes only this component, not its GameObject; Unity carries out the destruction at the end of
// the frame, so the assignments after it still run, and from then on this menu stops drawing.
Destroy(this);
Anamenu=false;
Tunings=false;
Level1.active=true;
// Level 1's finish point; level 5 reuses the exact same position.
Finish.transform.localPosition=new Vector3(-377.537f,7.23158f,-48.716f);
}
// Price label for Level2; clicking it changes nothing, the gate is the highscore comparison in the
// button below.
if(GUI.Button (new Rect (Screen.height*0.65f  , Screen.height*0.2f  , Screen.height*0.55f , Screen.height*0.1f),"25000 R$"  )){
}
if(GUI.Button (new Rect (Screen.height*0.05f  , Screen.height*0.2f  , Screen.height*0.45f , Screen.height*0.1f),"Level2"  )){
// Strictly greater than 25000: a highscore of exactly 25000 fails, sets Money and raises the
// dialog instead of starting the level.
if(ScoreB.transform.root.GetComponent<Score>().highscore>25000){
Reklam.active=false;
Car1.audio.mute =false;
Aks1.audio.mute =false;
RearLight1.audio.mute =true;
Tuningcenter.active=false;
Terrains.active=true;
Race.active=true;
Destroy(this);
Anamenu=false;
Tunings=false;
Level2.active=true;
Finish.transform.localPosition=new Vector3(-180.5f,75.1f,-557.9f);
}else{
Money=true;
}
}
if(GUI.Button (new Rect (Screen.height*0.65f  , Screen.height*0.3f  , Screen.height*0.55f , Screen.height*0.1f),"50000 R$"  )){
}
if(GUI.Button (new Rect (Screen.height*0.05f  , Screen.height*0.3f  , Screen.height*0.45f , Screen.height*0.1f),"Level3"  )){
// Same launch sequence gated at 50000, activating Level3.
if(ScoreB.transform.root.GetComponent<Score>().highscore>50000){
Reklam.active=false;
Car1.audio.mute =false;
Aks1.audio.mute =false;
RearLight1.audio.mute =true;
Tuningcenter.active=false;
Terrains.active=true;
Race.active=true;
Destroy(this);
Anamenu=false;
Tunings=false;
Level3.active=true;
Finish.transform.localPosition=new Vector3(397f,146.87f,-604.1f);
}else{
Money=true;
}
}
if(GUI.Button (new Rect (Screen.height*0.65f  , Screen.height*0.4f  , Screen.height*0.55f , Screen.height*0.1f),"75000 R$"  )){
}
if(GUI.Button (new Rect (Screen.height*0.05f  , Screen.height*0.4f  , Screen.height*0.45f , Screen.height*0.1f),"Level4"  )){
// Gated at 75000.
if(ScoreB.transform.root.GetComponent<Score>().highscore>75000){
Reklam.active=false;
Car1.audio.mute =false;
Aks1.audio.mute =false;
RearLight1.audio.mute =true;
Tuningcenter.active=false;
Terrains.active=true;
Race.active=true;
Destroy(this);
Anamenu=false;
Tunings=false;
Level4.active=true;
// Level 4 is the only one of the first four to switch the skybox to Night; it adds no rain or
// storm.
RenderSettings.skybox=Night;
Finish.transform.localPosition=new Vector3(-407.6f,1.6f,-247.9f);
}else{
Money=true;
}
}
if(GUI.Button (new Rect (Screen.height*0.65f  , Screen.height*0.5f  , Screen.height*0.55f , Screen.height*0.1f),"100000 R$"  )){
}
// Levels 5 to 8 reuse Level1 to Level4 and their finish points, adding Storm, Rain and the Night
// skybox; their thresholds are 100000, 125000, 150000 and 200000.
if(GUI.Button (new Rect (Screen.height*0.05f  , Screen.height*0.5f  , Screen.height*0.45f , Screen.height*0.1f),"Level5"  )){
if(ScoreB.transform.root.GetComponent<Score>().highscore>100000){
Reklam.active=false;
Car1.audio.mute =false;
Aks1.audio.mute =false;
RearLight1.audio.mute =true;
Tuningcenter.active=false;
Terrains.active=true;
Race.active=true;
Destroy(this);
Anamenu=false;
Tunings=false;
// Activates Level1 again rather than a separate object; only the weather and sky set it apart from
// level 1.
Level1.active=true;
Storm.active=true;
Rain.active=true;
RenderSettings.skybox=Night;
Finish.transform.localPosition=new Vector3(-377.537f,7.23158f,-48.716f);
}else{
Money=true;
}
}
if(GUI.Button (new Rect (Screen.height*0.65f  , Screen.height*0.6f  , Screen.height*0.55f , Screen.height*0.1f),"125000 R$"  )){
}
if(GUI.Button (new Rect (Screen.height*0.05f  , Screen.height*0.6f  , Screen.height*0.45f , Screen.height*0.1f),"Level6"  )){
if(ScoreB.transform.root.GetComponent<Score>().highscore>125000){
Reklam.active=false;
Car1.audio.mute =false;
RearLight1.audio.mute =true;
Aks1.audio.mute =false;
Tuningcenter.active=false;
Terrains.active=true;
Race.active=true;
Destroy(this);
Anamenu=false;
Tunings=false;
Level2.active=true;
Rain.active=true;
Storm.active=true;
RenderSettings.skybox=Night;
// Same finish point as level 2, since this launch reuses Level2.
Finish.transform.localPosition=new Vector3(-180.5f,75.1f,-557.9f);
}else{
Money=true;
}
}
if(GUI.Button (new Rect (Screen.height*0.65f  , Screen.height*0.7f  , Screen.height*0.55f , Screen.height*0.1f),"150000 R$"  )){
}
if(GUI.Button (new Rect (Screen.height*0.05f  , Screen.height*0.7f  , Screen.height*0.45f , Screen.height*0.1f),"Level7"  )){
if(ScoreB.transform.root.GetComponent<Score>().highscore>150000){
Reklam.active=false;
Car1.audio.mute =false;
RearLight1.audio.mute =true;
Aks1.audio.mute =false;
Tuningcenter.active=false;
Terrains.active=true;
Race.active=true;
Destroy(this);
Anamenu=false;
Tunings=false;
Rain.active=true;
Level3.active=true;
Storm.active=true;
RenderSettings.skybox=Night;
// Same finish point as level 3.
Finish.transform.localPosition=new Vector3(397f,146.87f,-604.1f);
}else{
Money=true;
}
}
if(GUI.Button (new Rect (Screen.height*0.65f  , Screen.height*0.8f  , Screen.height*0.55f , Screen.height*0.1f),"200000 R$"  )){
}
if(GUI.Button (new Rect (Screen.height*0.05f  , Screen.height*0.8f  , Screen.height*0.45f , Screen.height*0.1f),"Level8"  )){
if(ScoreB.transform.root.GetComponent<Score>().highscore>200000){
Reklam.active=false;
Car1.audio.mute =false;
Aks1.audio.mute =false;
RearLight1.audio.mute =true;
Tuningcenter.active=false;
Terrains.active=true;
Race.active=true;
Destroy(this);
Anamenu=false;
Tunings=false;
Rain.active=true;
Level4.active=true;
Storm.active=true;
RenderSettings.skybox=Night;
// Same finish point as level 4; 200000 is the highest level requirement.
Finish.transform.localPosition=new Vector3(-407.6f,1.6f,-247.9f);
}else{
Money=true;
}
}

}
// Every button drawn after this point gets a transparent background, so the tuning, menu and car
// lot buttons show only their textures; the level buttons above keep the skin's background.
GUI.backgroundColor =Color.clear;
// Tuning screen: Spray on the left at 0.4 × height, three level buttons in a row at 0.6 × height
// anchored left, centre and right, and Remove on the right.
if(Tunings==true){
// Spray cycles the paint red, blue, white, black, yellow, green, gray, cyan, magenta and back to
// red. Only rend's colour is compared, and the other three materials get the same new value; if
// rend starts on any other colour no branch matches and the click changes nothing. Example: rend
// blue makes all four white.
if(GUI.Button (new Rect (Screen.height*0.08f  , Screen.height*0.4f  , Screen.height*0.25f , Screen.height*0.25f), Spray )){
// The else-if chain matters: with separate ifs, a red rend would turn blue, then match the next
// test and keep advancing within the same click.
if(rend.color==Color.red){
rend.color=Color.blue;
rendh2.color=Color.blue;
rendf.color=Color.blue;
rendw.color=Color.blue;
}
else if(rend.color==Color.blue){
rend.color=Color.white;
rendh2.color=Color.white;
rendf.color=Color.white;
rendw.color=Color.white;
}
else if(rend.color==Color.white){
rend.color=Color.black;
rendh2.color=Color.black;
rendf.color=Color.black;
rendw.color=Color.black;
}
else if(rend.color==Color.black){
rend.color=Color.yellow;
rendh2.color=Color.yellow;
rendf.color=Color.yellow;
rendw.color=Color.yellow;
}
else if(rend.color==Color.yellow){
rend.color=Color.green;
rendh2.color=Color.green;
rendf.color=Color.green;
rendw.color=Color.green;
}
else if(rend.color==Color.green){
rend.color=Color.gray;
rendh2.color=Color.gray;
rendf.color=Color.gray;
rendw.color=Color.gray;
}
else if(rend.color==Color.gray){
rend.color=Color.cyan;
rendh2.color=Color.cyan;
rendf.color=Color.cyan;
rendw.color=Color.cyan;
}
else if(rend.color==Color.cyan){
// From cyan the next colour is magenta; the four materials are written in a different order here
// but all end equal.
rend.color=Color.magenta;
rendh2.color=Color.magenta;
rendw.color=Color.magenta;
rendf.color=Color.magenta;
}
else if(rend.color==Color.magenta){
rend.color=Color.red;
rendh2.color=Color.red;
rendw.color=Color.red;
rendf.color=Color.red;
}
}

// Tuning level 1, gated at 25000. It saves the level, moves the level-1 accessories to the offsets
// of whichever body is active, then applies the shared on/off pattern. The body tests read the
// bodies' active flags, not CarSelect, so they follow whatever body the scene currently shows.
if(GUI.Button (new Rect (Screen.height*0.05f  , Screen.height*0.6f  , Screen.height*0.45f , Screen.height*0.45f), Tuning1 )){
if(ScoreB.transform.root.GetComponent<Score>().highscore>25000){
TuningSelect=1;
// PlayerPrefs.Save writes to storage straight away rather than waiting for the application to
// quit.
PlayerPrefs.SetInt("Tuning",TuningSelect);
PlayerPrefs.Save();
// At most one of these body tests matches, since only one body is active; body 6 is handled after
// the shared pattern.
if(RangeR1990.active==true){
Snorkel.transform.localPosition=new Vector3(-1.026598f,0.7953449f,1.444113f);
Farkoruma.transform.localPosition=new Vector3(1.100531f,0.4544772f,2.237806f);
Bagajteker.transform.localPosition=new Vector3(0.8439541f,0.4590297f,-2.555598f);
}
if(RangeR.active==true){
Snorkel.transform.localPosition=new Vector3(-1.026598f,0.7953449f,1.444113f);
Farkoruma.transform.localPosition=new Vector3(1.106f,0.515f,2.297f);
Bagajteker.transform.localPosition=new Vector3(0.869f,0.459f,-2.652f);
}
if(WranglerR.active==true){
Bagajteker.transform.localPosition=new Vector3(0.842f,0.459f,-2.376f);
Snorkel.transform.localPosition=new Vector3(-1.026598f,0.7953449f,1.444113f);
Farkoruma.transform.localPosition=new Vector3(1.100531f,0.4544772f,2.237806f);
// Only body index 2 touches Wranglertavan; level 1 hides it.
Wranglertavan.active=false;
}
if(HummerR2.active==true){
Bagajteker.transform.localPosition=new Vector3(0.8439541f,0.4590297f,-2.555598f);
Snorkel.transform.localPosition=new Vector3(-1.129f,0.892f,1.46f);
// Body index 3 gets no Farkoruma; the shared pattern below keeps it hidden for this body.
Farkoruma.active=false;
}
if(HummerR3.active==true){
Snorkel.transform.localPosition=new Vector3(-1.026598f,0.7953449f,1.444113f);
Farkoruma.transform.localPosition=new Vector3(1.046f,0.52f,2.321f);
Bagajteker.transform.localPosition=new Vector3(0.8439541f,0.4590297f,-2.555598f);
}
if(ForesterR.active==true){
Snorkel.transform.localPosition=new Vector3(-0.979f,0.794f,1.492f);
Farkoruma.transform.localPosition=new Vector3(1.116f,0.454f,2.417f);
Bagajteker.transform.localPosition=new Vector3(0.842f,0.459f,-2.368f);
}
Snorkel.active=true;
// Farkoruma.active is the negation of the index-3 body's active flag: false when that body is
// shown, true for every other body.
Farkoruma.active=!HummerR2.active;
Koltuk.active=true;
Bagajteker.active=true;
Sparco.active=false;
Anten.active=false;
Dodik.active=false;
Rearbumper1.active=false;
Rearbumper2.active=false;
Aycek.active=false;
Merdiven.active=false;
Demir.active=false;
Ayaklik.active=false;
Frontbumper1.active=false;
Frontbumper2.active=false;
// Must run after the shared pattern, which has just set Bagajteker true; body index 6 needs it
// hidden again. Moved above those lines, it would leave Bagajteker visible.
if(G500R.active==true){
Snorkel.transform.localPosition=new Vector3(-1.026598f,0.7953449f,1.444113f);
Farkoruma.transform.localPosition=new Vector3(1.100531f,0.4544772f,2.237806f);
Bagajteker.active=false;
}

}else{
// Highscore of 25000 or less: nothing is saved or changed, only the dialog is raised.
Money=true;
}
}

// Tuning level 2, gated at 50000 and centred: x = width/2 − 0.225 × height, e.g. 960 − 243 = 717
// on 1920×1080.
if(GUI.Button (new Rect (Screen.width/2-Screen.height*0.45f/2  , Screen.height*0.6f  , Screen.height*0.45f , Screen.height*0.45f), Tuning2 )){
if(ScoreB.transform.root.GetComponent<Score>().highscore>50000){
TuningSelect=2;
PlayerPrefs.SetInt("Tuning",TuningSelect);
PlayerPrefs.Save();
if(RangeR1990.active==true){
Snorkel.transform.localPosition=new Vector3(-1.026598f,0.7953449f,1.444113f);
Farkoruma.transform.localPosition=new Vector3(1.100531f,0.4544772f,2.237806f);
Bagajteker.transform.localPosition=new Vector3(0.8439541f,0.4590297f,-2.555598f);
Anten.transform.localPosition=new Vector3(0.8671123f,1.670813f,0.6834856f);
Rearbumper1.transform.localPosition=new Vector3(0.7010037f,0.2289563f,-2.822015f);
Ayaklik.transform.localPosition=new Vector3(-1.08248f,-0.08028083f,-0.7939317f);
Frontbumper1.transform.localPosition=new Vector3(0.9000429f,-0.1320564f,2.599639f);
}
if(RangeR.active==true){
Snorkel.transform.localPosition=new Vector3(-1.026598f,0.7953449f,1.444113f);
Farkoruma.transform.localPosition=new Vector3(1.106f,0.515f,2.297f);
Bagajteker.transform.localPosition=new Vector3(0.869f,0.459f,-2.652f);
Anten.transform.localPosition=new Vector3(0.9f,1.55f,0.59f);
Rearbumper1.transform.localPosition=new Vector3(0.785f,0.229f,-2.911f);
Ayaklik.transform.localPosition=new Vector3(-1.082f,-0.171f,-0.794f);
Frontbumper1.transform.localPosition=new Vector3(0.901f,-0.132f,2.728f);
}
if(WranglerR.active==true){
Snorkel.transform.localPosition=new Vector3(-1.026598f,0.7953449f,1.444113f);
Farkoruma.transform.localPosition=new Vector3(1.100531f,0.4544772f,2.237806f);
Bagajteker.transform.localPosition=new Vector3(0.842f,0.459f,-2.376f);
Anten.transform.localPosition=new Vector3(1.54f,0.954f,0.877f);
Rearbumper1.transform.localPosition=new Vector3(0.701f,0.148f,-2.608f);
Ayaklik.transform.localPosition=new Vector3(-1.08248f,-0.08028083f,-0.7939317f);
// Level 2 shows Wranglertavan on body index 2.
Wranglertavan.active=true;
Frontbumper1.transform.localPosition=new Vector3(0.9000429f,-0.1320564f,2.599639f);
}
if(HummerR2.active==true){
Snorkel.transform.localPosition=new Vector3(-1.129f,0.892f,1.46f);
Farkoruma.active=false;
Bagajteker.transform.localPosition=new Vector3(0.8439541f,0.4590297f,-2.555598f);
Anten.transform.localPosition=new Vector3(0.8671123f,1.670813f,0.6834856f);
Rearbumper1.transform.localPosition=new Vector3(0.696f,0.229f,-2.911f);
Ayaklik.transform.localPosition=new Vector3(-1.08248f,-0.08028083f,-0.7939317f);
Frontbumper1.transform.localPosition=new Vector3(0.9000429f,-0.1320564f,2.599639f);
}
if(HummerR3.active==true){
Snorkel.transform.localPosition=new Vector3(-1.026598f,0.7953449f,1.444113f);
Farkoruma.transform.localPosition=new Vector3(1.046f,0.52f,2.321f);
Bagajteker.transform.localPosition=new Vector3(0.8439541f,0.4590297f,-2.555598f);
Anten.transform.localPosition=new Vector3(0.8671123f,1.670813f,0.6834856f);
Rearbumper1.transform.localPosition=new Vector3(0.696f,0.229f,-2.911f);
Ayaklik.transform.localPosition=new Vector3(-1.08248f,-0.08028083f,-0.7939317f);
Frontbumper1.transform.localPosition=new Vector3(0.9000429f,-0.1320564f,2.665f);
}
if(ForesterR.active==true){
Snorkel.transform.localPosition=new Vector3(-0.979f,0.794f,1.492f);
Farkoruma.transform.localPosition=new Vector3(1.116f,0.454f,2.417f);
Bagajteker.transform.localPosition=new Vector3(0.842f,0.459f,-2.368f);
Anten.transform.localPosition=new Vector3(0.867f,1.482f,0.683f);
Rearbumper1.transform.localPosition=new Vector3(0.7010037f,0.2289563f,-2.822015f);
Ayaklik.transform.localPosition=new Vector3(-1.08248f,-0.08028083f,-0.7939317f);
Frontbumper1.transform.localPosition=new Vector3(0.903f,-0.132f,2.913f);
}
// Shared level-2 pattern: Snorkel, Farkoruma (except on body 3), Koltuk, Bagajteker, Anten,
// Rearbumper1, Ayaklik and Frontbumper1 are shown, the rest hidden.
Snorkel.active=true;
Farkoruma.active=!HummerR2.active;
Koltuk.active=true;
Bagajteker.active=true;
Sparco.active=false;
Anten.active=true;
Dodik.active=false;
Rearbumper1.active=true;
Rearbumper2.active=false;
Aycek.active=false;
Merdiven.active=false;
Demir.active=false;
Ayaklik.active=true;
Frontbumper1.active=true;
Frontbumper2.active=false;
// As with level 1, this runs after the shared pattern so that body index 6 ends with Bagajteker
// hidden.
if(G500R.active==true){
Snorkel.transform.localPosition=new Vector3(-1.026598f,0.7953449f,1.444113f);
Farkoruma.transform.localPosition=new Vector3(1.100531f,0.4544772f,2.237806f);
Bagajteker.active=false;
Anten.transform.localPosition=new Vector3(0.8671123f,1.670813f,0.6834856f);
Rearbumper1.transform.localPosition=new Vector3(0.7010037f,0.2289563f,-2.822015f);
Ayaklik.transform.localPosition=new Vector3(-1.08248f,-0.08028083f,-0.7939317f);
Frontbumper1.transform.localPosition=new Vector3(0.9000429f,-0.1320564f,2.599639f);
}

}else{
// Highscore of 50000 or less: only the dialog is raised.
Money=true;
}
}

if(GUI.Button (new Rect (Screen.width-Screen.height*0.28f-Screen.height*0.25f/2  , Screen.height*0.4f  , Screen.height*0.25f , Screen.height*0.25f), Remove )){
TuningSelect=0;
PlayerPrefs.SetInt("Tuning",TuningSelect);
PlayerPrefs.Save();
Snorkel.active=false;
Farkoruma.active=false;
Koltuk.active=false;
Bagajteker.active=false;
Dodik.active=false;
Anten.active=false;
Sparco.active=false;
Rearbumper1.active=false;
Rearbumper2.active=false;
Aycek.active=false;
Merdiven.active=false;
Demir.active=false;
Ayaklik.active=false;
Frontbumper1.active=false;
Frontbumper2.active=false;
}



// Tuning level 3, gated at 75000 and right-aligned: x = width − 0.28 × height − 0.225 × height,
// e.g. 1920 − 302.4 − 243 = 1374.6. The blocks for bodies 3 and 6 follow the shared pattern
// because they turn off Merdiven and Bagajteker, which the pattern has just turned on.
if(GUI.Button (new Rect (Screen.width-Screen.height*0.28f-Screen.height*0.45f/2  , Screen.height*0.6f  , Screen.height*0.45f , Screen.height*0.45f), Tuning3 )){
if(ScoreB.transform.root.GetComponent<Score>().highscore>75000){
TuningSelect=3;
PlayerPrefs.SetInt("Tuning",TuningSelect);
PlayerPrefs.Save();
if(RangeR1990.active==true){
Snorkel.transform.localPosition=new Vector3(-1.026598f,0.7953449f,1.444113f);
Farkoruma.transform.localPosition=new Vector3(1.100531f,0.4544772f,2.237806f);
Bagajteker.transform.localPosition=new Vector3(0.8439541f,0.4590297f,-2.555598f);
Anten.transform.localPosition=new Vector3(0.8671123f,1.670813f,0.6834856f);
Rearbumper2.transform.localPosition=new Vector3(-0.3437017f,0.1924517f,-2.14012f);
Ayaklik.transform.localPosition=new Vector3(-1.08248f,-0.08028083f,-0.7939317f);
Frontbumper2.transform.localPosition=new Vector3(1.190125f,0.02857864f,-2.167522f);

// Only body index 0 gets Sparco and Dodik at level 3; the shared pattern never sets these two, so
// this survives it.
Sparco.active=true;
Dodik.active=true;
Dodik.transform.localPosition=new Vector3(-1.079286f,-0.08899094f,-0.6619783f);
Aycek.transform.localPosition=new Vector3(-0.6211565f,1.795772f,0.06141813f);
Merdiven.transform.localPosition=new Vector3(-0.4427581f,0.2866326f,-2.663954f);
Demir.transform.localPosition=new Vector3(0.712489f,1.709094f,0.3844158f);
}
if(RangeR.active==true){
Snorkel.transform.localPosition=new Vector3(-1.026598f,0.7953449f,1.444113f);
Farkoruma.transform.localPosition=new Vector3(1.106f,0.515f,2.297f);
Bagajteker.transform.localPosition=new Vector3(0.869f,0.459f,-2.652f);
Anten.transform.localPosition=new Vector3(0.9f,1.55f,0.59f);
Rearbumper2.transform.localPosition=new Vector3(-0.346f,0.192f,-2.249f);
Ayaklik.transform.localPosition=new Vector3(-1.082f,-0.171f,-0.794f);
Frontbumper2.transform.localPosition=new Vector3(1.19f,0.029f,-2.05f);

// Bodies 1, 2, 5 and 6 hide Sparco and Dodik explicitly; bodies 3 and 4 leave them in whatever
// state they already had.
Dodik.active=false;
Sparco.active=false;
Aycek.transform.localPosition=new Vector3(-0.6211565f,1.795772f,0.06141813f);
Merdiven.transform.localPosition=new Vector3(-0.445f,0.299f,-2.711f);
Demir.transform.localPosition=new Vector3(0.712489f,1.709094f,0.3844158f);
}

if(WranglerR.active==true){
Snorkel.transform.localPosition=new Vector3(-1.026598f,0.7953449f,1.444113f);
Farkoruma.transform.localPosition=new Vector3(1.100531f,0.4544772f,2.237806f);
Bagajteker.transform.localPosition=new Vector3(0.842f,0.459f,-2.376f);
Anten.transform.localPosition=new Vector3(1.54f,0.954f,0.877f);
Rearbumper2.transform.localPosition=new Vector3(-0.35f,0.026f,-1.86f);
Ayaklik.transform.localPosition=new Vector3(-1.08248f,-0.08028083f,-0.7939317f);
// Level 3 shows Wranglertavan on body index 2.
Wranglertavan.active=true;
Frontbumper2.transform.localPosition=new Vector3(1.190125f,0.02857864f,-2.167522f);

Dodik.active=false;
Sparco.active=false;
Aycek.transform.localPosition=new Vector3(-0.613f,1.892f,0.143f);
Merdiven.transform.localPosition=new Vector3(-0.433f,0.243f,-2.495f);
Demir.transform.localPosition=new Vector3(0.712f,1.852f,0.384f);
}
if(HummerR3.active==true){
Snorkel.transform.localPosition=new Vector3(-1.026598f,0.7953449f,1.444113f);
Farkoruma.transform.localPosition=new Vector3(1.046f,0.52f,2.321f);
Bagajteker.transform.localPosition=new Vector3(0.8439541f,0.4590297f,-2.555598f);
Anten.transform.localPosition=new Vector3(0.8671123f,1.670813f,0.6834856f);
Rearbumper2.transform.localPosition=new Vector3(-0.3437017f,0.1924517f,-2.14012f);
Ayaklik.transform.localPosition=new Vector3(-1.08248f,-0.08028083f,-0.7939317f);
Frontbumper2.transform.localPosition=new Vector3(1.19f,0.029f,-2.047f);

Dodik.transform.localPosition=new Vector3(-1.079286f,-0.08899094f,-0.6619783f);
Aycek.transform.localPosition=new Vector3(-0.6211565f,1.795772f,0.06141813f);
Merdiven.transform.localPosition=new Vector3(-0.444f,0.293f,-2.686f);
Demir.transform.localPosition=new Vector3(0.712489f,1.709094f,0.3844158f);
}
// Shared level-3 pattern: ten accessories shown, Koltuk, Rearbumper1 and Frontbumper1 hidden;
// Sparco and Dodik are left to the per-body blocks.
Snorkel.active=true;
Farkoruma.active=true;
Koltuk.active=false;
Bagajteker.active=true;
Anten.active=true;
Rearbumper1.active=false;
Rearbumper2.active=true;
Aycek.active=true;
Merdiven.active=true;
Demir.active=true;
Ayaklik.active=true;
Frontbumper1.active=false;
Frontbumper2.active=true;
// Body index 3 runs after the shared pattern so its Merdiven = false overrides the true just set;
// it keeps Farkoruma, as Start does for this body at level 3.
if(HummerR2.active==true){
Snorkel.transform.localPosition=new Vector3(-1.129f,0.892f,1.46f);
Farkoruma.transform.localPosition=new Vector3(1.100531f,0.4544772f,2.237806f);
Bagajteker.transform.localPosition=new Vector3(0.425f,0.456f,-2.561f);
Anten.transform.localPosition=new Vector3(0.8671123f,1.670813f,0.6834856f);
Rearbumper2.transform.localPosition=new Vector3(-0.3437017f,0.1924517f,-2.14012f);
Ayaklik.transform.localPosition=new Vector3(-1.08248f,-0.08028083f,-0.7939317f);
Frontbumper2.transform.localPosition=new Vector3(1.19f,0.029f,-1.888f);

Dodik.transform.localPosition=new Vector3(-1.079286f,-0.08899094f,-0.6619783f);
Aycek.transform.localPosition=new Vector3(-0.624f,1.716f,0.575f);
Merdiven.active=false;
Demir.transform.localPosition=new Vector3(0.71f,1.629f,0.898f);
}
if(ForesterR.active==true){
Snorkel.transform.localPosition=new Vector3(-0.979f,0.794f,1.492f);
Farkoruma.transform.localPosition=new Vector3(1.116f,0.454f,2.417f);
Bagajteker.transform.localPosition=new Vector3(0.842f,0.459f,-2.368f);
Anten.transform.localPosition=new Vector3(0.867f,1.482f,0.683f);
Rearbumper2.transform.localPosition=new Vector3(-0.3437017f,0.1924517f,-2.14012f);
Ayaklik.transform.localPosition=new Vector3(-1.08248f,-0.08028083f,-0.7939317f);
Frontbumper2.transform.localPosition=new Vector3(1.19f,0.029f,-1.954f);

Sparco.active=false;
Dodik.active=false;
Aycek.transform.localPosition=new Vector3(-0.621f,1.485f,0.061f);
Merdiven.transform.localPosition=new Vector3(-0.435f,0.131f,-2.51f);
Demir.transform.localPosition=new Vector3(0.712f,1.484f,0.384f);
}
// Body index 6 follows the pattern so that Bagajteker ends hidden.
if(G500R.active==true){
Snorkel.transform.localPosition=new Vector3(-1.026598f,0.7953449f,1.444113f);
Farkoruma.transform.localPosition=new Vector3(1.100531f,0.4544772f,2.237806f);
Bagajteker.active=false;
Anten.transform.localPosition=new Vector3(0.8671123f,1.670813f,0.6834856f);
Rearbumper2.transform.localPosition=new Vector3(-0.3437017f,0.1924517f,-2.14012f);
Ayaklik.transform.localPosition=new Vector3(-1.08248f,-0.08028083f,-0.7939317f);
Frontbumper2.transform.localPosition=new Vector3(1.190125f,0.02857864f,-2.167522f);

Sparco.active=false;
Dodik.active=false;
Aycek.transform.localPosition=new Vector3(-0.621f,1.924f,0.061f);
Merdiven.transform.localPosition=new Vector3(-0.4427581f,0.2866326f,-2.663954f);
Demir.transform.localPosition=new Vector3(0.712f,1.837f,0.384f);
}
}else{
// Highscore of 75000 or less: only the dialog is raised.
Money=true;
}
}





}


// Main menu: Carlot opens the car lot, Play opens the level list, the centre button opens tuning,
// and WeekCar raises the money dialog.
if(Anamenu==true){

if(GUI.Button (new Rect (Screen.width-Screen.height*0.28f-Screen.height*0.45f/2  , Screen.height*0.6f  , Screen.height*0.45f , Screen.height*0.45f), Carlot )){
// Opening the car lot does not reset the page flags, so it shows whichever page was last selected.
Carlotb=true;
Anamenu=false;
Tunings=false;
}
if(GUI.Button (new Rect (Screen.width-Screen.height*0.28f-Screen.height*0.45f/2, Screen.height*0.4f, Screen.height*0.45f , Screen.height*0.25f),Rate  )){

}
if(GUI.Button (new Rect (Screen.height*0.05f, Screen.height*0.3f, Screen.height*0.45f , Screen.height*0.45f), WeekCar  )){
// WeekCar only sets Money, so clicking it always shows the "Not Enough Money" dialog.
Money=true;
}
// Play clears Anamenu and sets Level, and shows Reklam again; Tunings and Carlotb are not touched.
if(GUI.Button (new Rect (Screen.height*0.05f, Screen.height*0.6f, Screen.height*0.45f , Screen.height*0.45f), Play  )){
Level =true;
Anamenu =false;
Reklam.active=true;
}
// Opens the tuning screen unless body index 7 or 8 is active, in which case the click changes
// nothing; those bodies have no accessory offsets.
if(GUI.Button (new Rect (Screen.width/2-Screen.height*0.45f/2  , Screen.height*0.6f  , Screen.height*0.45f , Screen.height*0.45f), e  )){
if(BonusR.active==true ||Bonus2R.active==true ){

}else{
Anamenu =false;
Tunings=true;
}
}
}

// Car lot: each page shows three cars at left, centre and right, vertically centred at y =
// height/2 − 0.225 × height. Page 1 holds indices 0 to 2, page 2 indices 3 to 5 and page 3 indices
// 6 to 8.
if(Carlotb==true){
if(Page1==true){
// Index 0 has no score check. Every car button, once its check passes, saves the car with tuning
// level 0, places the rear lights, leaves only its body active, hides all fifteen accessories and
// sets the wheel positions Start uses for that index, so a restart rebuilds the same car.
if(GUI.Button (new Rect (Screen.height*0.05f, Screen.height/2-Screen.height*0.45f/2, Screen.height*0.45f , Screen.height*0.45f), Range1990 )){
CarSelect=0;
// Changing car always resets the tuning level to 0, so accessories applied on one body never carry
// over to another.
TuningSelect=0;
PlayerPrefs.SetInt("Tuning",TuningSelect);
PlayerPrefs.SetInt("Car",CarSelect);
PlayerPrefs.Save();
RearLight1.transform.localPosition= new Vector3(-0.976f,0.639f,-2.69f);
RearLight2.transform.localPosition= new Vector3(0.992f,0.639f,-2.712f);
RangeR1990.active=true;
RangeR.active=false;
WranglerR.active=false;
HummerR2.active=false;
HummerR3.active=false;
ForesterR.active=false;
BonusR.active=false;
Bonus2R.active=false;
G500R.active=false;
Snorkel.active=false;
Farkoruma.active=false;
Koltuk.active=false;
Bagajteker.active=false;
Dodik.active=false;
Anten.active=false;
Sparco.active=false;
Rearbumper1.active=false;
Rearbumper2.active=false;
Aycek.active=false;
Merdiven.active=false;
Demir.active=false;
Ayaklik.active=false;
Frontbumper1.active=false;
Frontbumper2.active=false;	
wheelfl.transform.localPosition=new Vector3(1.323f,-0.29f,1.54f);
wheelflc.transform.localPosition=new Vector3(1.323f,-0.29f,1.54f);
wheelfr.transform.localPosition=new Vector3(-1.165f,-0.29f,1.56f);
wheelfrc.transform.localPosition=new Vector3(-1.165f,-0.29f,1.56f);
wheelrr.transform.localPosition=new Vector3(-1.303f,-0.287f,-1.462f);
wheelrrc.transform.localPosition=new Vector3(-1.303f,-0.287f,-1.462f);
wheelrl.transform.localPosition=new Vector3(1.234f,-0.289f,-1.467f);
wheelrlc.transform.localPosition=new Vector3(1.234f,-0.289f,-1.467f);
}

if(GUI.Button (new Rect (Screen.width/2-Screen.height*0.45f/2  , Screen.height/2-Screen.height*0.45f/2  , Screen.height*0.45f , Screen.height*0.45f), Range )){
// Thresholds rise along the lot: index 1 above 100000, 2 above 200000, 3 above 350000, 4 above
// 475000, 5 above 600000, 6 above 700000, 7 above 1000000 and 8 above 1500000. The highscore is
// only compared, never deducted.
if(ScoreB.transform.root.GetComponent<Score>().highscore>100000){
CarSelect=1;
TuningSelect=0;
PlayerPrefs.SetInt("Tuning",TuningSelect);
PlayerPrefs.SetInt("Car",CarSelect);
PlayerPrefs.Save();
RearLight1.transform.localPosition= new Vector3(-0.827f,0.761f,-2.664f);
RearLight2.transform.localPosition= new Vector3(0.958f,0.761f,-2.681f);
RangeR1990.active=false;
RangeR.active=true;
WranglerR.active=false;
HummerR2.active=false;
HummerR3.active=false;
ForesterR.active=false;
BonusR.active=false;
Bonus2R.active=false;
G500R.active=false;
Snorkel.active=false;
Farkoruma.active=false;
Koltuk.active=false;
Bagajteker.active=false;
Dodik.active=false;
Anten.active=false;
Sparco.active=false;
Rearbumper1.active=false;
Rearbumper2.active=false;
Aycek.active=false;
Merdiven.active=false;
Demir.active=false;
Ayaklik.active=false;
Frontbumper1.active=false;
Frontbumper2.active=false;
wheelfl.transform.localPosition=new Vector3(1.323f,-0.29f,1.54f);
wheelflc.transform.localPosition=new Vector3(1.323f,-0.29f,1.54f);
wheelfr.transform.localPosition=new Vector3(-1.165f,-0.29f,1.56f);
wheelfrc.transform.localPosition=new Vector3(-1.165f,-0.29f,1.56f);
wheelrr.transform.localPosition=new Vector3(-1.303f,-0.287f,-1.678f);
wheelrrc.transform.localPosition=new Vector3(-1.303f,-0.287f,-1.678f);
wheelrl.transform.localPosition=new Vector3(1.234f,-0.289f,-1.657f);
wheelrlc.transform.localPosition=new Vector3(1.234f,-0.289f,-1.657f);		
}else{
// A failed check changes nothing but Money; the current car and its accessories stay as they were.
Money=true;
}
}
// Index 2 needs more than 200000, the same figure that unlocks level 8.
if(GUI.Button (new Rect (Screen.width-Screen.height*0.28f-Screen.height*0.45f/2  , Screen.height/2-Screen.height*0.45f/2  , Screen.height*0.45f , Screen.height*0.45f), Wrangler )){
if(ScoreB.transform.root.GetComponent<Score>().highscore>200000){
CarSelect=2;
TuningSelect=0;
PlayerPrefs.SetInt("Car",CarSelect);
PlayerPrefs.SetInt("Tuning",TuningSelect);
PlayerPrefs.Save();
RearLight1.transform.localPosition= new Vector3(-0.8318f,0.7f,-2.4909f);
RearLight2.transform.localPosition= new Vector3(0.839f,0.7f,-2.454f);
RangeR1990.active=false;
RangeR.active=false;
WranglerR.active=true;
HummerR2.active=false;
HummerR3.active=false;
ForesterR.active=false;
BonusR.active=false;
Bonus2R.active=false;
G500R.active=false;
Snorkel.active=false;
Farkoruma.active=false;
Koltuk.active=false;
Bagajteker.active=false;
Dodik.active=false;
Anten.active=false;
Sparco.active=false;
Rearbumper1.active=false;
Rearbumper2.active=false;
Aycek.active=false;
Merdiven.active=false;
Demir.active=false;
Ayaklik.active=false;
Frontbumper1.active=false;
Frontbumper2.active=false;
wheelfl.transform.localPosition=new Vector3(1.323f,-0.29f,1.54f);
wheelflc.transform.localPosition=new Vector3(1.323f,-0.29f,1.54f);
wheelfr.transform.localPosition=new Vector3(-1.165f,-0.29f,1.56f);
wheelfrc.transform.localPosition=new Vector3(-1.165f,-0.29f,1.56f);
wheelrr.transform.localPosition=new Vector3(-1.303f,-0.287f,-1.678f);
wheelrrc.transform.localPosition=new Vector3(-1.303f,-0.287f,-1.678f);
wheelrl.transform.localPosition=new Vector3(1.234f,-0.289f,-1.657f);
wheelrlc.transform.localPosition=new Vector3(1.234f,-0.289f,-1.657f);
}else{
Money=true;
}
}
}
// Page 2: indices 3 and 4 share rear z −1.955/−1.921, index 5 uses −1.571/−1.572.
if(Page2==true){
if(GUI.Button (new Rect (Screen.height*0.05f, Screen.height/2-Screen.height*0.45f/2, Screen.height*0.45f , Screen.height*0.45f), Hummer2 )){
// Index 3 needs more than 350000.
if(ScoreB.transform.root.GetComponent<Score>().highscore>350000){
CarSelect=3;
TuningSelect=0;
PlayerPrefs.SetInt("Car",CarSelect);
PlayerPrefs.SetInt("Tuning",TuningSelect);
PlayerPrefs.Save();
RearLight1.transform.localPosition= new Vector3(-0.963f,0.851f,-2.706f);
RearLight2.transform.localPosition= new Vector3(0.902f,0.851f,-2.673f);
RangeR1990.active=false;
RangeR.active=false;
WranglerR.active=false;
HummerR2.active=true;
HummerR3.active=false;
ForesterR.active=false;
BonusR.active=false;
Bonus2R.active=false;
G500R.active=false;
Snorkel.active=false;
Farkoruma.active=false;
Koltuk.active=false;
Bagajteker.active=false;
Dodik.active=false;
Anten.active=false;
Sparco.active=false;
Rearbumper1.active=false;
Rearbumper2.active=false;
Aycek.active=false;
Merdiven.active=false;
Demir.active=false;
Ayaklik.active=false;
Frontbumper1.active=false;
Frontbumper2.active=false;
wheelfl.transform.localPosition=new Vector3(1.323f,-0.29f,1.54f);
wheelflc.transform.localPosition=new Vector3(1.323f,-0.29f,1.54f);
wheelfr.transform.localPosition=new Vector3(-1.165f,-0.29f,1.56f);
wheelfrc.transform.localPosition=new Vector3(-1.165f,-0.29f,1.56f);
wheelrr.transform.localPosition=new Vector3(-1.303f,-0.287f,-1.955f);
wheelrrc.transform.localPosition=new Vector3(-1.303f,-0.287f,-1.955f);
wheelrl.transform.localPosition=new Vector3(1.234f,-0.289f,-1.921f);
wheelrlc.transform.localPosition=new Vector3(1.234f,-0.289f,-1.921f);
}else{
Money=true;
}
}

if(GUI.Button (new Rect (Screen.width/2-Screen.height*0.45f/2  , Screen.height/2-Screen.height*0.45f/2  , Screen.height*0.45f , Screen.height*0.45f), Hummer3 )){
// Index 4 needs more than 475000.
if(ScoreB.transform.root.GetComponent<Score>().highscore>475000){
CarSelect=4;
TuningSelect=0;
PlayerPrefs.SetInt("Car",CarSelect);
PlayerPrefs.SetInt("Tuning",TuningSelect);
PlayerPrefs.Save();
RearLight1.transform.localPosition= new Vector3(-0.922f,0.963f,-2.603f);
RearLight2.transform.localPosition= new Vector3(0.843f,0.963f,-2.618f);
RangeR1990.active=false;
RangeR.active=false;
WranglerR.active=false;
HummerR2.active=false;
HummerR3.active=true;
ForesterR.active=false;
BonusR.active=false;
Bonus2R.active=false;
G500R.active=false;
Snorkel.active=false;
Farkoruma.active=false;
Koltuk.active=false;
Bagajteker.active=false;
Dodik.active=false;
Anten.active=false;
Sparco.active=false;
Rearbumper1.active=false;
Rearbumper2.active=false;
Aycek.active=false;
Merdiven.active=false;
Demir.active=false;
Ayaklik.active=false;
Frontbumper1.active=false;
Frontbumper2.active=false;
wheelfl.transform.localPosition=new Vector3(1.323f,-0.29f,1.54f);
wheelflc.transform.localPosition=new Vector3(1.323f,-0.29f,1.54f);
wheelfr.transform.localPosition=new Vector3(-1.165f,-0.29f,1.56f);
wheelfrc.transform.localPosition=new Vector3(-1.165f,-0.29f,1.56f);
wheelrr.transform.localPosition=new Vector3(-1.303f,-0.287f,-1.955f);
wheelrrc.transform.localPosition=new Vector3(-1.303f,-0.287f,-1.955f);
wheelrl.transform.localPosition=new Vector3(1.234f,-0.289f,-1.921f);
wheelrlc.transform.localPosition=new Vector3(1.234f,-0.289f,-1.921f);		
}else{
Money=true;
}
}
if(GUI.Button (new Rect (Screen.width-Screen.height*0.28f-Screen.height*0.45f/2  , Screen.height/2-Screen.height*0.45f/2  , Screen.height*0.45f , Screen.height*0.45f), Forester )){
// Index 5 needs more than 600000.
if(ScoreB.transform.root.GetComponent<Score>().highscore>600000){
CarSelect=5;
TuningSelect=0;
PlayerPrefs.SetInt("Car",CarSelect);
PlayerPrefs.SetInt("Tuning",TuningSelect);
PlayerPrefs.Save();
RearLight1.transform.localPosition= new Vector3(-0.904f,0.783f,-2.363f);
RearLight2.transform.localPosition= new Vector3(0.874f,0.783f,-2.413f);
RangeR1990.active=false;
RangeR.active=false;
WranglerR.active=false;
HummerR2.active=false;
HummerR3.active=false;
ForesterR.active=true;
BonusR.active=false;
Bonus2R.active=false;
G500R.active=false;
Snorkel.active=false;
Farkoruma.active=false;
Koltuk.active=false;
Bagajteker.active=false;
Dodik.active=false;
Anten.active=false;
Sparco.active=false;
Rearbumper1.active=false;
Rearbumper2.active=false;
Aycek.active=false;
Merdiven.active=false;
Demir.active=false;
Ayaklik.active=false;
Frontbumper1.active=false;
Frontbumper2.active=false;
wheelfl.transform.localPosition=new Vector3(1.323f,-0.29f,1.54f);
wheelflc.transform.localPosition=new Vector3(1.323f,-0.29f,1.54f);
wheelfr.transform.localPosition=new Vector3(-1.165f,-0.29f,1.56f);
wheelfrc.transform.localPosition=new Vector3(-1.165f,-0.29f,1.56f);
wheelrr.transform.localPosition=new Vector3(-1.303f,-0.287f,-1.571f);
wheelrrc.transform.localPosition=new Vector3(-1.303f,-0.287f,-1.571f);
wheelrl.transform.localPosition=new Vector3(1.234f,-0.289f,-1.572f);
wheelrlc.transform.localPosition=new Vector3(1.234f,-0.289f,-1.572f);
}else{
Money=true;
}
}
}
// Page 3: body index 6 and the two bodies that have no tuning branch.
if(Page3==true){
if(GUI.Button (new Rect (Screen.height*0.05f, Screen.height/2-Screen.height*0.45f/2, Screen.height*0.45f , Screen.height*0.45f), G500 )){
// Index 6 needs more than 700000.
if(ScoreB.transform.root.GetComponent<Score>().highscore>700000){
CarSelect=6;
TuningSelect=0;
PlayerPrefs.SetInt("Car",CarSelect);
PlayerPrefs.SetInt("Tuning",TuningSelect);
PlayerPrefs.Save();
RearLight1.transform.localPosition= new Vector3(-0.843f,0.427f,-2.529f);
RearLight2.transform.localPosition= new Vector3(0.765f,0.427f,-2.575f);
RangeR1990.active=false;
RangeR.active=false;
WranglerR.active=false;
HummerR2.active=false;
HummerR3.active=false;
ForesterR.active=false;
BonusR.active=false;
Bonus2R.active=false;
G500R.active=true;
Snorkel.active=false;
Farkoruma.active=false;
Koltuk.active=false;
Bagajteker.active=false;
Dodik.active=false;
Anten.active=false;
Sparco.active=false;
Rearbumper1.active=false;
Rearbumper2.active=false;
Aycek.active=false;
Merdiven.active=false;
Demir.active=false;
Ayaklik.active=false;
Frontbumper1.active=false;
Frontbumper2.active=false;
wheelfl.transform.localPosition=new Vector3(1.323f,-0.29f,1.54f);
wheelflc.transform.localPosition=new Vector3(1.323f,-0.29f,1.54f);
wheelfr.transform.localPosition=new Vector3(-1.165f,-0.29f,1.56f);
wheelfrc.transform.localPosition=new Vector3(-1.165f,-0.29f,1.56f);
wheelrr.transform.localPosition=new Vector3(-1.303f,-0.287f,-1.808f);
wheelrrc.transform.localPosition=new Vector3(-1.303f,-0.287f,-1.808f);
wheelrl.transform.localPosition=new Vector3(1.234f,-0.289f,-1.789f);
wheelrlc.transform.localPosition=new Vector3(1.234f,-0.289f,-1.789f);
}
else{
Money=true;
}
}

if(GUI.Button (new Rect (Screen.width/2-Screen.height*0.45f/2  , Screen.height/2-Screen.height*0.45f/2  , Screen.height*0.45f , Screen.height*0.45f), Bonus )){
// Index 7 needs more than one million.
if(ScoreB.transform.root.GetComponent<Score>().highscore>1000000){
CarSelect=7;
TuningSelect=0;
PlayerPrefs.SetInt("Car",CarSelect);
PlayerPrefs.SetInt("Tuning",TuningSelect);
PlayerPrefs.Save();
RearLight1.transform.localPosition= new Vector3(-0.738f,0.54f,-2.415f);
RearLight2.transform.localPosition= new Vector3(0.781f,0.54f,-2.479f);
RangeR1990.active=false;
RangeR.active=false;
WranglerR.active=false;
HummerR2.active=false;
HummerR3.active=false;
ForesterR.active=false;
BonusR.active=true;
Bonus2R.active=false;
G500R.active=false;
Snorkel.active=false;
Farkoruma.active=false;
Koltuk.active=false;
Bagajteker.active=false;
Dodik.active=false;
Anten.active=false;
Sparco.active=false;
Rearbumper1.active=false;
Rearbumper2.active=false;
Aycek.active=false;
Merdiven.active=false;
Demir.active=false;
Ayaklik.active=false;
Frontbumper1.active=false;
Frontbumper2.active=false;
wheelfl.transform.localPosition=new Vector3(1.323f,-0.29f,1.54f);
wheelflc.transform.localPosition=new Vector3(1.323f,-0.29f,1.54f);
wheelfr.transform.localPosition=new Vector3(-1.165f,-0.29f,1.56f);
wheelfrc.transform.localPosition=new Vector3(-1.165f,-0.29f,1.56f);
wheelrr.transform.localPosition=new Vector3(-1.303f,-0.287f,-1.536f);
wheelrrc.transform.localPosition=new Vector3(-1.303f,-0.287f,-1.536f);
wheelrl.transform.localPosition=new Vector3(1.234f,-0.289f,-1.584f);
wheelrlc.transform.localPosition=new Vector3(1.234f,-0.289f,-1.584f);		
}else{
Money=true;
}
}
if(GUI.Button (new Rect (Screen.width-Screen.height*0.28f-Screen.height*0.45f/2  , Screen.height/2-Screen.height*0.45f/2  , Screen.height*0.45f , Screen.height*0.45f), Bonus2 )){
// Index 8 needs more than 1500000, the highest threshold; it reuses index 7's rear-light
// positions.
if(ScoreB.transform.root.GetComponent<Score>().highscore>1500000){
CarSelect=8;
TuningSelect=0;
PlayerPrefs.SetInt("Car",CarSelect);
PlayerPrefs.SetInt("Tuning",TuningSelect);
PlayerPrefs.Save();
RearLight1.transform.localPosition= new Vector3(-0.738f,0.54f,-2.415f);
RearLight2.transform.localPosition= new Vector3(0.781f,0.54f,-2.479f);
RangeR1990.active=false;
RangeR.active=false;
WranglerR.active=false;
HummerR2.active=false;
HummerR3.active=false;
ForesterR.active=false;
BonusR.active=false;
Bonus2R.active=true;
G500R.active=false;
Snorkel.active=false;
Farkoruma.active=false;
Koltuk.active=false;
Bagajteker.active=false;
Dodik.active=false;
Anten.active=false;
Sparco.active=false;
Rearbumper1.active=false;
Rearbumper2.active=false;
Aycek.active=false;
Merdiven.active=false;
Demir.active=false;
Ayaklik.active=false;
Frontbumper1.active=false;
Frontbumper2.active=false;
wheelfl.transform.localPosition=new Vector3(1.323f,-0.29f,1.54f);
wheelflc.transform.localPosition=new Vector3(1.323f,-0.29f,1.54f);
wheelfr.transform.localPosition=new Vector3(-1.165f,-0.29f,1.56f);
wheelfrc.transform.localPosition=new Vector3(-1.165f,-0.29f,1.56f);
wheelrr.transform.localPosition=new Vector3(-1.303f,-0.287f,-1.282f);
wheelrrc.transform.localPosition=new Vector3(-1.303f,-0.287f,-1.282f);
wheelrl.transform.localPosition=new Vector3(1.234f,-0.289f,-1.302f);
wheelrlc.transform.localPosition=new Vector3(1.234f,-0.289f,-1.302f);
}else{
Money=true;
}
}
}
}

// Back from the tuning screen: a button at the top-left, y = 0, returning to the main menu.
if(Tunings==true){
if(GUI.Button (new Rect (Screen.height*0.05f, Screen.height*0.0f, Screen.height*0.45f , Screen.height*0.45f), BACK)){
Anamenu =true;
Tunings=false;
Carlotb=false;
}
}

// The car lot's Back and Next buttons are drawn after the car buttons; where Back overlaps the
// left car button or Next the right one (rows 0.6 to 0.725 × height), the car button, drawn first,
// takes the click.
if(Carlotb==true){
if(GUI.Button (new Rect (Screen.height*0.05f, Screen.height*0.6f, Screen.height*0.45f , Screen.height*0.45f), BACK)){
Anamenu =true;
Tunings=false;
Carlotb=false;
}
// Next rotates the pages 1 → 2 → 3 → 1; the else-if chain moves only one page per click, and if no
// page flag is set the click changes nothing.
if( GUI.Button (new Rect (Screen.width-Screen.height*0.28f-Screen.height*0.45f/2, Screen.height*0.6f, Screen.height*0.45f , Screen.height*0.45f),Next )){
if(Page1==true){
Page1=false;
Page2=true;
}else if(Page2==true){
Page2=false;
Page3=true;
}else if(Page3==true){
Page3=false;
Page1=true;
}
}
}

}
}
