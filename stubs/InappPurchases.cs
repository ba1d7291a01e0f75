// Stand-in for the in-app purchase component (no store here): it holds the purchase buttons and
// buys nothing, so "Removeads" stays as it is.
using UnityEngine;

public class InappPurchases : MonoBehaviour
{
	public GameObject[] inapp;
}
