/*
 * Chooses which level's scene content is live and what starting value the shared timer gets. Start
 * runs once. It reads the static levelselectionmenu.levelselected, writes a per-level value into
 * Gamemanager.Instance.timermain, and then calls SetActive on all twenty inspector-assigned level
 * groups so that only the matching one stays on. Values outside 1 to 20 match no branch, so the
 * timer and every group stay exactly as the scene loaded them. Update is empty, so changing
 * levelselected later has no effect on an instance that has already started.
 */
using UnityEngine;

/// <summary>
/// Holds one GameObject per level. The timer values it applies are 200 for levels 1, 2 and 7 to 15,
/// 250 for levels 3 to 6, and 300 for levels 16 to 20.
/// </summary>
public class levelbaseobjects : MonoBehaviour
{
	/// <summary>
	/// Parent of level 1's objects. All twenty group fields must be assigned in the inspector.
	/// Every branch of Start touches every one of them, so a missing reference makes SetActive
	/// throw, and the remaining calls in that branch never run.
	/// </summary>
	public GameObject leveloneobjects;
	/// <summary>
	/// If two fields reference the same GameObject, the later call in a branch wins. For example,
	/// if this field and leveloneobjects share an object, level 1's branch turns it on and then
	/// straight back off.
	/// </summary>
	public GameObject leveltwoobjects;
	public GameObject levelthreeobjects;
	public GameObject levelfourobjects;
	public GameObject levelfiveobjects;
	public GameObject levelsixobjects;
	public GameObject levelsevenobjects;
	public GameObject leveleightobjects;
	public GameObject levelnineobjects;
	public GameObject leveltenobjects;
	/// <summary>
	/// Groups for levels 11 to 20 follow, matched to the branch numbers in Start by position, so
	/// the eleventh field pairs with levelselected 11.
	/// </summary>
	public GameObject levelselevenobjects;
	public GameObject levelstwelveobjects;
	public GameObject levelsthirteenobjects;
	public GameObject levelsfourteenobjects;
	public GameObject levelsfifteenobjects;
	public GameObject levelssixteenobjects;
	public GameObject levelsseventeenobjects;
	public GameObject levelseightteenobjects;
	public GameObject levelsnineteenobjects;
	/// <summary>
	/// Group for level 20, the highest value Start recognises; it is switched on only when
	/// levelselected equals 20.
	/// </summary>
	public GameObject levelstwentyteenobjects;
	// Use this for initialization
	void Start ()
	{
		// Level 1: timer 200, leveloneobjects on, the other nineteen off. The else-if chain stops
		// at the first match, so exactly one branch runs for any value from 1 to 20.
		if(levelselectionmenu.levelselected==1 ){
			// Only level 1's branch writes a log message; the other nineteen branches run
			// silently.
			Debug.Log("level one object selected");
			// The timer is written before any group changes, so it is already set even if a later
			// SetActive throws on a missing reference.
			Gamemanager.Instance.timermain=200;
			// Groups are switched in field order from one to twenty, with the selected group in
			// its own slot rather than first.
			leveloneobjects.SetActive(true);
			// Every other group is turned off explicitly rather than assumed off, so the result
			// does not depend on which groups were left active when the scene was saved.
			leveltwoobjects.SetActive(false);
			levelthreeobjects.SetActive(false);
			levelfourobjects.SetActive(false);
			levelfiveobjects.SetActive(false);
			levelsixobjects.SetActive(false);
			levelsevenobjects.SetActive(false);
			leveleightobjects.SetActive(false);
			levelnineobjects.SetActive(false);
			leveltenobjects.SetActive(false);
			levelselevenobjects.SetActive(false);
			levelstwelveobjects.SetActive(false);
			levelsthirteenobjects.SetActive(false);
			levelsfourteenobjects.SetActive(false);
			levelsfifteenobjects.SetActive(false);
			levelssixteenobjects.SetActive(false);
			levelsseventeenobjects.SetActive(false);
			levelseightteenobjects.SetActive(false);
			levelsnineteenobjects.SetActive(false);
			// After this last call, exactly one of the twenty groups is active, provided all
			// fields point at distinct objects.
			levelstwentyteenobjects.SetActive(false);
		}
		else if(levelselectionmenu.levelselected==2 ){
			// Level 2 uses the same 200 as level 1; only the active group differs.
			Gamemanager.Instance.timermain=200;
			leveloneobjects.SetActive(false);
			// Activating a group runs its components' enable callbacks immediately. So while level
			// 2's objects wake up, groups three to twenty are still in whatever state the scene
			// gave them; only group one has been turned off by this point.
			leveltwoobjects.SetActive(true);
			levelthreeobjects.SetActive(false);
			levelfourobjects.SetActive(false);
			levelfiveobjects.SetActive(false);
			levelsixobjects.SetActive(false);
			levelsevenobjects.SetActive(false);
			leveleightobjects.SetActive(false);
			levelnineobjects.SetActive(false);
			leveltenobjects.SetActive(false);
			levelselevenobjects.SetActive(false);
			levelstwelveobjects.SetActive(false);
			levelsthirteenobjects.SetActive(false);
			levelsfourteenobjects.SetActive(false);
			levelsfifteenobjects.SetActive(false);
			levelssixteenobjects.SetActive(false);
			levelsseventeenobjects.SetActive(false);
			levelseightteenobjects.SetActive(false);
			levelsnineteenobjects.SetActive(false);
			levelstwentyteenobjects.SetActive(false);
		}
		else if(levelselectionmenu.levelselected==3 ){
			// Levels 3 to 6 raise the starting timer to 250, which is 50 more than levels 1 and 2.
			Gamemanager.Instance.timermain=250;
			leveloneobjects.SetActive(false);
			leveltwoobjects.SetActive(false);
			// Level 3's group is the third call, made after groups one and two have already been
			// turned off.
			levelthreeobjects.SetActive(true);
			levelfourobjects.SetActive(false);
			levelfiveobjects.SetActive(false);
			levelsixobjects.SetActive(false);
			levelsevenobjects.SetActive(false);
			leveleightobjects.SetActive(false);
			levelnineobjects.SetActive(false);
			leveltenobjects.SetActive(false);
			levelselevenobjects.SetActive(false);
			levelstwelveobjects.SetActive(false);
			levelsthirteenobjects.SetActive(false);
			levelsfourteenobjects.SetActive(false);
			levelsfifteenobjects.SetActive(false);
			levelssixteenobjects.SetActive(false);
			levelsseventeenobjects.SetActive(false);
			levelseightteenobjects.SetActive(false);
			levelsnineteenobjects.SetActive(false);
			levelstwentyteenobjects.SetActive(false);
		}
		else if(levelselectionmenu.levelselected==4 ){
			// Level 4 also starts at 250. For example, levelselected 4 leaves timermain at 250
			// with only levelfourobjects active.
			Gamemanager.Instance.timermain=250;
			leveloneobjects.SetActive(false);
			leveltwoobjects.SetActive(false);
			levelthreeobjects.SetActive(false);
			levelfourobjects.SetActive(true);
			levelfiveobjects.SetActive(false);
			levelsixobjects.SetActive(false);
			levelsevenobjects.SetActive(false);
			leveleightobjects.SetActive(false);
			levelnineobjects.SetActive(false);
			leveltenobjects.SetActive(false);
			levelselevenobjects.SetActive(false);
			levelstwelveobjects.SetActive(false);
			levelsthirteenobjects.SetActive(false);
			levelsfourteenobjects.SetActive(false);
			levelsfifteenobjects.SetActive(false);
			levelssixteenobjects.SetActive(false);
			levelsseventeenobjects.SetActive(false);
			levelseightteenobjects.SetActive(false);
			levelsnineteenobjects.SetActive(false);
			levelstwentyteenobjects.SetActive(false);
		}
		else if(levelselectionmenu.levelselected==5 ){
			// Level 5: 250, with group five on and the rest off.
			Gamemanager.Instance.timermain=250;
			leveloneobjects.SetActive(false);
			leveltwoobjects.SetActive(false);
			levelthreeobjects.SetActive(false);
			levelfourobjects.SetActive(false);
			levelfiveobjects.SetActive(true);
			levelsixobjects.SetActive(false);
			levelsevenobjects.SetActive(false);
			leveleightobjects.SetActive(false);
			levelnineobjects.SetActive(false);
			leveltenobjects.SetActive(false);
			levelselevenobjects.SetActive(false);
			levelstwelveobjects.SetActive(false);
			levelsthirteenobjects.SetActive(false);
			levelsfourteenobjects.SetActive(false);
			levelsfifteenobjects.SetActive(false);
			levelssixteenobjects.SetActive(false);
			levelsseventeenobjects.SetActive(false);
			levelseightteenobjects.SetActive(false);
			levelsnineteenobjects.SetActive(false);
			levelstwentyteenobjects.SetActive(false);
		}
		else if(levelselectionmenu.levelselected==6 ){
			// Level 6 is the last level in the 250 band; level 7 drops back to 200.
			Gamemanager.Instance.timermain=250;
			leveloneobjects.SetActive(false);
			leveltwoobjects.SetActive(false);
			levelthreeobjects.SetActive(false);
			levelfourobjects.SetActive(false);
			levelfiveobjects.SetActive(false);
			levelsixobjects.SetActive(true);
			levelsevenobjects.SetActive(false);
			leveleightobjects.SetActive(false);
			levelnineobjects.SetActive(false);
			leveltenobjects.SetActive(false);
			levelselevenobjects.SetActive(false);
			levelstwelveobjects.SetActive(false);
			levelsthirteenobjects.SetActive(false);
			levelsfourteenobjects.SetActive(false);
			levelsfifteenobjects.SetActive(false);
			levelssixteenobjects.SetActive(false);
			levelsseventeenobjects.SetActive(false);
			levelseightteenobjects.SetActive(false);
			levelsnineteenobjects.SetActive(false);
			levelstwentyteenobjects.SetActive(false);
		}
		else if(levelselectionmenu.levelselected==7 ){
			// Levels 7 to 15 all return to 200, the same as levels 1 and 2, so the timer does not
			// grow steadily with the level number.
			Gamemanager.Instance.timermain=200;
			leveloneobjects.SetActive(false);
			leveltwoobjects.SetActive(false);
			levelthreeobjects.SetActive(false);
			levelfourobjects.SetActive(false);
			levelfiveobjects.SetActive(false);
			levelsixobjects.SetActive(false);
			// As in every branch, the seven groups before this one have already been turned off
			// when level 7's group is enabled.
			levelsevenobjects.SetActive(true);
			leveleightobjects.SetActive(false);
			levelnineobjects.SetActive(false);
			leveltenobjects.SetActive(false);
			levelselevenobjects.SetActive(false);
			levelstwelveobjects.SetActive(false);
			levelsthirteenobjects.SetActive(false);
			levelsfourteenobjects.SetActive(false);
			levelsfifteenobjects.SetActive(false);
			levelssixteenobjects.SetActive(false);
			levelsseventeenobjects.SetActive(false);
			levelseightteenobjects.SetActive(false);
			levelsnineteenobjects.SetActive(false);
			levelstwentyteenobjects.SetActive(false);
		}
		else if(levelselectionmenu.levelselected==8 ){
			// Level 8: 200, group eight on, every other group off.
			Gamemanager.Instance.timermain=200;
			leveloneobjects.SetActive(false);
			leveltwoobjects.SetActive(false);
			levelthreeobjects.SetActive(false);
			levelfourobjects.SetActive(false);
			levelfiveobjects.SetActive(false);
			levelsixobjects.SetActive(false);
			levelsevenobjects.SetActive(false);
			leveleightobjects.SetActive(true);
			levelnineobjects.SetActive(false);
			leveltenobjects.SetActive(false);
			levelselevenobjects.SetActive(false);
			levelstwelveobjects.SetActive(false);
			levelsthirteenobjects.SetActive(false);
			levelsfourteenobjects.SetActive(false);
			levelsfifteenobjects.SetActive(false);
			levelssixteenobjects.SetActive(false);
			levelsseventeenobjects.SetActive(false);
			levelseightteenobjects.SetActive(false);
			levelsnineteenobjects.SetActive(false);
			levelstwentyteenobjects.SetActive(false);
		}
		else if(levelselectionmenu.levelselected==9 ){
			// Level 9 follows the same pattern at 200.
			Gamemanager.Instance.timermain=200;
			leveloneobjects.SetActive(false);
			leveltwoobjects.SetActive(false);
			levelthreeobjects.SetActive(false);
			levelfourobjects.SetActive(false);
			levelfiveobjects.SetActive(false);
			levelsixobjects.SetActive(false);
			levelsevenobjects.SetActive(false);
			leveleightobjects.SetActive(false);
			levelnineobjects.SetActive(true);
			leveltenobjects.SetActive(false);
			levelselevenobjects.SetActive(false);
			levelstwelveobjects.SetActive(false);
			levelsthirteenobjects.SetActive(false);
			levelsfourteenobjects.SetActive(false);
			levelsfifteenobjects.SetActive(false);
			levelssixteenobjects.SetActive(false);
			levelsseventeenobjects.SetActive(false);
			levelseightteenobjects.SetActive(false);
			levelsnineteenobjects.SetActive(false);
			levelstwentyteenobjects.SetActive(false);
		}
		else if(levelselectionmenu.levelselected==10 ){
			// Level 10: 200, leveltenobjects on.
			Gamemanager.Instance.timermain=200;
			leveloneobjects.SetActive(false);
			leveltwoobjects.SetActive(false);
			levelthreeobjects.SetActive(false);
			levelfourobjects.SetActive(false);
			levelfiveobjects.SetActive(false);
			levelsixobjects.SetActive(false);
			levelsevenobjects.SetActive(false);
			leveleightobjects.SetActive(false);
			levelnineobjects.SetActive(false);
			leveltenobjects.SetActive(true);
			levelselevenobjects.SetActive(false);
			levelstwelveobjects.SetActive(false);
			levelsthirteenobjects.SetActive(false);
			levelsfourteenobjects.SetActive(false);
			levelsfifteenobjects.SetActive(false);
			levelssixteenobjects.SetActive(false);
			levelsseventeenobjects.SetActive(false);
			levelseightteenobjects.SetActive(false);
			levelsnineteenobjects.SetActive(false);
			levelstwentyteenobjects.SetActive(false);
		}
		else if(levelselectionmenu.levelselected==11 ){
			// Level 11 switches on levelselevenobjects, the eleventh field. The pairing is purely
			// positional, so value 11 always maps to that field.
			Gamemanager.Instance.timermain=200;
			leveloneobjects.SetActive(false);
			leveltwoobjects.SetActive(false);
			levelthreeobjects.SetActive(false);
			levelfourobjects.SetActive(false);
			levelfiveobjects.SetActive(false);
			levelsixobjects.SetActive(false);
			levelsevenobjects.SetActive(false);
			leveleightobjects.SetActive(false);
			levelnineobjects.SetActive(false);
			leveltenobjects.SetActive(false);
			levelselevenobjects.SetActive(true);
			levelstwelveobjects.SetActive(false);
			levelsthirteenobjects.SetActive(false);
			levelsfourteenobjects.SetActive(false);
			levelsfifteenobjects.SetActive(false);
			levelssixteenobjects.SetActive(false);
			levelsseventeenobjects.SetActive(false);
			levelseightteenobjects.SetActive(false);
			levelsnineteenobjects.SetActive(false);
			levelstwentyteenobjects.SetActive(false);
		}
		else if(levelselectionmenu.levelselected==12 ){
			// Level 12: 200, levelstwelveobjects on.
			Gamemanager.Instance.timermain=200;
			leveloneobjects.SetActive(false);
			leveltwoobjects.SetActive(false);
			levelthreeobjects.SetActive(false);
			levelfourobjects.SetActive(false);
			levelfiveobjects.SetActive(false);
			levelsixobjects.SetActive(false);
			levelsevenobjects.SetActive(false);
			leveleightobjects.SetActive(false);
			levelnineobjects.SetActive(false);
			leveltenobjects.SetActive(false);
			levelselevenobjects.SetActive(false);
			levelstwelveobjects.SetActive(true);
			levelsthirteenobjects.SetActive(false);
			levelsfourteenobjects.SetActive(false);
			levelsfifteenobjects.SetActive(false);
			levelssixteenobjects.SetActive(false);
			levelsseventeenobjects.SetActive(false);
			levelseightteenobjects.SetActive(false);
			levelsnineteenobjects.SetActive(false);
			levelstwentyteenobjects.SetActive(false);
		}
		else if(levelselectionmenu.levelselected==13 ){
			// Level 13: 200, levelsthirteenobjects on.
			Gamemanager.Instance.timermain=200;
			leveloneobjects.SetActive(false);
			leveltwoobjects.SetActive(false);
			levelthreeobjects.SetActive(false);
			levelfourobjects.SetActive(false);
			levelfiveobjects.SetActive(false);
			levelsixobjects.SetActive(false);
			levelsevenobjects.SetActive(false);
			leveleightobjects.SetActive(false);
			levelnineobjects.SetActive(false);
			leveltenobjects.SetActive(false);
			levelselevenobjects.SetActive(false);
			levelstwelveobjects.SetActive(false);
			levelsthirteenobjects.SetActive(true);
			levelsfourteenobjects.SetActive(false);
			levelsfifteenobjects.SetActive(false);
			levelssixteenobjects.SetActive(false);
			levelsseventeenobjects.SetActive(false);
			levelseightteenobjects.SetActive(false);
			levelsnineteenobjects.SetActive(false);
			levelstwentyteenobjects.SetActive(false);
		}
		else if(levelselectionmenu.levelselected==14 ){
			// Level 14: 200, levelsfourteenobjects on.
			Gamemanager.Instance.timermain=200;
			leveloneobjects.SetActive(false);
			leveltwoobjects.SetActive(false);
			levelthreeobjects.SetActive(false);
			levelfourobjects.SetActive(false);
			levelfiveobjects.SetActive(false);
			levelsixobjects.SetActive(false);
			levelsevenobjects.SetActive(false);
			leveleightobjects.SetActive(false);
			levelnineobjects.SetActive(false);
			leveltenobjects.SetActive(false);
			levelselevenobjects.SetActive(false);
			levelstwelveobjects.SetActive(false);
			levelsthirteenobjects.SetActive(false);
			levelsfourteenobjects.SetActive(true);
			levelsfifteenobjects.SetActive(false);
			levelssixteenobjects.SetActive(false);
			levelsseventeenobjects.SetActive(false);
			levelseightteenobjects.SetActive(false);
			levelsnineteenobjects.SetActive(false);
			levelstwentyteenobjects.SetActive(false);
		}
		else if(levelselectionmenu.levelselected==15 ){
			// Level 15 is the last level at 200.
			Gamemanager.Instance.timermain=200;
			leveloneobjects.SetActive(false);
			leveltwoobjects.SetActive(false);
			levelthreeobjects.SetActive(false);
			levelfourobjects.SetActive(false);
			levelfiveobjects.SetActive(false);
			levelsixobjects.SetActive(false);
			levelsevenobjects.SetActive(false);
			leveleightobjects.SetActive(false);
			levelnineobjects.SetActive(false);
			leveltenobjects.SetActive(false);
			levelselevenobjects.SetActive(false);
			levelstwelveobjects.SetActive(false);
			levelsthirteenobjects.SetActive(false);
			levelsfourteenobjects.SetActive(false);
			levelsfifteenobjects.SetActive(true);
			levelssixteenobjects.SetActive(false);
			levelsseventeenobjects.SetActive(false);
			levelseightteenobjects.SetActive(false);
			levelsnineteenobjects.SetActive(false);
			levelstwentyteenobjects.SetActive(false);
		}
		else if(levelselectionmenu.levelselected==16 ){
			// Levels 16 to 20 use the largest value, 300, which is 100 more than level 15.
			Gamemanager.Instance.timermain=300;
			leveloneobjects.SetActive(false);
			leveltwoobjects.SetActive(false);
			levelthreeobjects.SetActive(false);
			levelfourobjects.SetActive(false);
			levelfiveobjects.SetActive(false);
			levelsixobjects.SetActive(false);
			levelsevenobjects.SetActive(false);
			leveleightobjects.SetActive(false);
			levelnineobjects.SetActive(false);
			leveltenobjects.SetActive(false);
			levelselevenobjects.SetActive(false);
			levelstwelveobjects.SetActive(false);
			levelsthirteenobjects.SetActive(false);
			levelsfourteenobjects.SetActive(false);
			levelsfifteenobjects.SetActive(false);
			// Because the first fifteen groups were turned off first, they are already inactive
			// when the sixteenth group is enabled. Groups seventeen to twenty are still in their
			// scene state at that moment.
			levelssixteenobjects.SetActive(true);
			levelsseventeenobjects.SetActive(false);
			levelseightteenobjects.SetActive(false);
			levelsnineteenobjects.SetActive(false);
			levelstwentyteenobjects.SetActive(false);
		}
		else if(levelselectionmenu.levelselected==17 ){
			// Level 17: 300, levelsseventeenobjects on.
			Gamemanager.Instance.timermain=300;
			leveloneobjects.SetActive(false);
			leveltwoobjects.SetActive(false);
			levelthreeobjects.SetActive(false);
			levelfourobjects.SetActive(false);
			levelfiveobjects.SetActive(false);
			levelsixobjects.SetActive(false);
			levelsevenobjects.SetActive(false);
			leveleightobjects.SetActive(false);
			levelnineobjects.SetActive(false);
			leveltenobjects.SetActive(false);
			levelselevenobjects.SetActive(false);
			levelstwelveobjects.SetActive(false);
			levelsthirteenobjects.SetActive(false);
			levelsfourteenobjects.SetActive(false);
			levelsfifteenobjects.SetActive(false);
			levelssixteenobjects.SetActive(false);
			levelsseventeenobjects.SetActive(true);
			levelseightteenobjects.SetActive(false);
			levelsnineteenobjects.SetActive(false);
			levelstwentyteenobjects.SetActive(false);
		}
		else if(levelselectionmenu.levelselected==18 ){
			// Level 18: 300, levelseightteenobjects on.
			Gamemanager.Instance.timermain=300;
			leveloneobjects.SetActive(false);
			leveltwoobjects.SetActive(false);
			levelthreeobjects.SetActive(false);
			levelfourobjects.SetActive(false);
			levelfiveobjects.SetActive(false);
			levelsixobjects.SetActive(false);
			levelsevenobjects.SetActive(false);
			leveleightobjects.SetActive(false);
			levelnineobjects.SetActive(false);
			leveltenobjects.SetActive(false);
			levelselevenobjects.SetActive(false);
			levelstwelveobjects.SetActive(false);
			levelsthirteenobjects.SetActive(false);
			levelsfourteenobjects.SetActive(false);
			levelsfifteenobjects.SetActive(false);
			levelssixteenobjects.SetActive(false);
			levelsseventeenobjects.SetActive(false);
			levelseightteenobjects.SetActive(true);
			levelsnineteenobjects.SetActive(false);
			levelstwentyteenobjects.SetActive(false);
		}
		else if(levelselectionmenu.levelselected==19 ){
			// Level 19: 300, levelsnineteenobjects on.
			Gamemanager.Instance.timermain=300;
			leveloneobjects.SetActive(false);
			leveltwoobjects.SetActive(false);
			levelthreeobjects.SetActive(false);
			levelfourobjects.SetActive(false);
			levelfiveobjects.SetActive(false);
			levelsixobjects.SetActive(false);
			levelsevenobjects.SetActive(false);
			leveleightobjects.SetActive(false);
			levelnineobjects.SetActive(false);
			leveltenobjects.SetActive(false);
			levelselevenobjects.SetActive(false);
			levelstwelveobjects.SetActive(false);
			levelsthirteenobjects.SetActive(false);
			levelsfourteenobjects.SetActive(false);
			levelsfifteenobjects.SetActive(false);
			levelssixteenobjects.SetActive(false);
			levelsseventeenobjects.SetActive(false);
			levelseightteenobjects.SetActive(false);
			levelsnineteenobjects.SetActive(true);
			levelstwentyteenobjects.SetActive(false);
		}
		else if(levelselectionmenu.levelselected==20 ){
			// Level 20 is the highest value handled. A value such as 0 or 21 falls through every
			// branch and leaves Gamemanager.Instance.timermain untouched.
			Gamemanager.Instance.timermain=300;
			leveloneobjects.SetActive(false);
			leveltwoobjects.SetActive(false);
			levelthreeobjects.SetActive(false);
			levelfourobjects.SetActive(false);
			levelfiveobjects.SetActive(false);
			levelsixobjects.SetActive(false);
			levelsevenobjects.SetActive(false);
			leveleightobjects.SetActive(false);
			levelnineobjects.SetActive(false);
			leveltenobjects.SetActive(false);
			levelselevenobjects.SetActive(false);
			levelstwelveobjects.SetActive(false);
			levelsthirteenobjects.SetActive(false);
			levelsfourteenobjects.SetActive(false);
			levelsfifteenobjects.SetActive(false);
			levelssixteenobjects.SetActive(false);
			levelsseventeenobjects.SetActive(false);
			levelseightteenobjects.SetActive(false);
			levelsnineteenobjects.SetActive(false);
			// In this branch the selected group is the final call, so it is enabled only after all
			// nineteen others are already off.
			levelstwentyteenobjects.SetActive(true);
		}
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
}
