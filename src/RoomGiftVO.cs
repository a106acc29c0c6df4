/*
 * Inspector data component holding an item id, item count and own count.
 */
using UnityEngine;

public class RoomGiftVO : MonoBehaviour
{
	public int itemId;

	public int itemCount;

	public int ownCount;
}
