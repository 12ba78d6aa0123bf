using UnityEngine;

public class TalentShowLayerLogic : MonoBehaviour
{
}
