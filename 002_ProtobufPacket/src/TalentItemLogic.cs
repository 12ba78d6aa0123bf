using UnityEngine;

public class TalentItemLogic : MonoBehaviour
{
}
