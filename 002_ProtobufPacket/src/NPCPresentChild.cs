/*
 * Holds a cube size and sets _Color on the renderer's shared material, skipping a color equal to
 * the last one set (initially yellow).
 */
using UnityEngine;

public class NPCPresentChild : MonoBehaviour
{
    public Vector3 m_cubeSize = new Vector3( 1f, 1f, 1f );

	Color m_color = Color.yellow;
	public void SetColor( Color color )
	{
		if ( m_color == color )
			return ;

		m_color = color;
		GetComponent<MeshRenderer>().sharedMaterial.SetColor( "_Color", color );
	}
}
