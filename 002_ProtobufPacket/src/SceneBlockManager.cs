/*
 * Splits a scene into a grid of sub-scenes on the XZ plane and keeps the block under a position
 * plus its eight neighbours loaded additively. InitSceneBlockInfo builds the grid from the scene
 * tables and has to run first; with an empty grid each update only logs an error.
 * UpdateLoadSceneBlock, run as a coroutine, loads new blocks and just queues the ones left behind,
 * and a later UpdateUnLoadSceneBlock call unloads that queue. Blocks still in the new set are
 * never queued, and loading ends before the separate unload call removes anything.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using Games.Table;

/// <summary>
/// One grid cell: 1-based column and row plus its XZ corners, with y always 0.
/// </summary>
public class SceneBlockInfo 
{
    public int m_nWidthIndex;
    public int m_nHeightIndex;
    public Vector3 m_LeftBottom = Vector3.zero;
    public Vector3 m_RightTop = Vector3.zero;
}

public class SceneBlockManager
{
    /// <summary>
    /// Block last found under the position; a later position inside the same block returns with no
    /// work.
    /// </summary>
    private SceneBlockInfo m_CurBlock = null;
    private List<SceneBlockInfo> m_BlockInfoList = new List<SceneBlockInfo>();
    private List<SceneBlockInfo> m_LoadedBlock = new List<SceneBlockInfo>();            // 已加载的小场景
    private List<SceneBlockInfo> m_UnLoadedBlock = new List<SceneBlockInfo>();          // 已卸载的小场景
    /// <summary>
    /// Used both to skip reloading a block already in the scene and to find blocks to queue for
    /// unloading.
    /// </summary>
    private List<SceneBlockInfo> m_LastFrameBlock = new List<SceneBlockInfo>();         // 上一帧加载的小场景
    private string m_SceneResourceName = string.Empty;
    
    //初始化块（场景）
    public bool InitSceneBlockInfo(int nSceneResourceID)
    {
        //清除变量
        m_BlockInfoList.Clear();
        m_LoadedBlock.Clear();
        m_UnLoadedBlock.Clear();
        m_LastFrameBlock.Clear();
        m_SceneResourceName = string.Empty;
        m_CurBlock = null;

        // Returns false with an empty grid when the resource row is missing, BlockID is -1, or the
        // block row is missing.
        Tab_SceneResource tbSceneResource = TableManager.GetSceneResourceByID(nSceneResourceID, 0);

        if (tbSceneResource == null)
        {
            return false;
        }

        //场景不需要分块
        if (tbSceneResource.BlockID == -1)
        {
            return false;
        }

        m_SceneResourceName = tbSceneResource.ResName;
        Tab_SceneBlockInfo tbScenceBlockInfo = TableManager.GetSceneBlockInfoByID(tbSceneResource.BlockID, 0);
        if (tbScenceBlockInfo == null)
        {
            return false;
        }

        for (int nWidthIndex = 1; nWidthIndex <= tbScenceBlockInfo.WidthCount; nWidthIndex++)
        {
            for (int nHeighIndex = 1; nHeighIndex <= tbScenceBlockInfo.HeightCount; nHeighIndex++)
            {
                SceneBlockInfo blockInfo = new SceneBlockInfo();
                // Block (w, h) spans x from (w-1)*BlockWidth to w*BlockWidth, and z likewise with
                // BlockHeight: with 100 and 50, block (2, 3) covers x 100..200 and z 100..150.
                blockInfo.m_LeftBottom = new Vector3((nWidthIndex - 1) * tbScenceBlockInfo.BlockWidth, 0, (nHeighIndex - 1) * tbScenceBlockInfo.BlockHeight);
                blockInfo.m_RightTop = new Vector3(nWidthIndex * tbScenceBlockInfo.BlockWidth, 0, nHeighIndex * tbScenceBlockInfo.BlockHeight);
                blockInfo.m_nWidthIndex = nWidthIndex;
                blockInfo.m_nHeightIndex = nHeighIndex;
                m_BlockInfoList.Add(blockInfo);
            }
        }

        return true;
    }

    private string GetBlockFullPath(int nWidthID, int nHeighID)
    {
        // The path is the resource name followed by both indices back to back: for name Town and
        // block (1, 2) it ends in Town_Block/Town_12.
        if (m_SceneResourceName.Length <= 0)
        {
            return string.Empty;
        }

        //Asset path if put scene in ClientData folder
        return ("Game/GameRes/Scene/SubScene/" + m_SceneResourceName + "_Block/" + m_SceneResourceName + "_" + nWidthID.ToString() + nHeighID.ToString());
    }

    private SceneBlockInfo GetBlock(int nWidthID, int heightID)
    {
        // Linear search by indices; returns null outside the grid, which is how edge neighbours
        // get skipped.
        for (int i = 0; i < m_BlockInfoList.Count; i++)
        {
            if (m_BlockInfoList[i] != null && nWidthID == m_BlockInfoList[i].m_nWidthIndex && heightID == m_BlockInfoList[i].m_nHeightIndex)
            {
                return m_BlockInfoList[i];
            }
        }

        return null;
    }

    public delegate void LoadSceneDelegate(bool bSameScene);

    public IEnumerator UpdateLoadSceneBlock(Vector3 pos, LoadSceneDelegate _delegate = null, bool bSameScene = false)
    {
        SceneBlockInfo _curBlock = null;
        for (int i = 0; i < m_BlockInfoList.Count; i++)
        {
            if (m_BlockInfoList[i] == null)
            {
                continue;
            }

            // Bounds are inclusive, so a point on a shared edge goes to the first match in list
            // order: the lower column, then the lower row.
            if (pos.x >= m_BlockInfoList[i].m_LeftBottom.x && pos.z >= m_BlockInfoList[i].m_LeftBottom.z && pos.x <= m_BlockInfoList[i].m_RightTop.x && pos.z <= m_BlockInfoList[i].m_RightTop.z)
            {
                _curBlock = m_BlockInfoList[i];
                break;
            }
        }

        // 目前相机在那个小场景
        if (_curBlock == null)
        {
            // A position outside the grid logs and leaves the loaded set unchanged, and _delegate
            // is not called.
            LogModule.ErrorLog("Scene Block Error,pos:" + pos);
            yield break;
        }

        // 跟之前加载的相同，不需要再加载
        if (m_CurBlock == _curBlock)
        {
            yield break;
        }
        
        // 加载的东西移动到历史
        m_LastFrameBlock.Clear();
        // The previous loaded set becomes the history before the list is rebuilt around the new
        // block.
        for (int i = 0; i < m_LoadedBlock.Count; i++)
        {
            if (m_LoadedBlock[i] != null)
            {
                m_LastFrameBlock.Add(m_LoadedBlock[i]);
            }
        }

        m_CurBlock = _curBlock;
        m_LoadedBlock.Clear();

        // 加载自己
        string szSceneBlockFullPath = GetBlockFullPath(m_CurBlock.m_nWidthIndex, m_CurBlock.m_nHeightIndex);
        if (szSceneBlockFullPath.Length > 0)
        {
            // A block loaded before this move is kept in the new set without loading it again.
            if (!m_LoadedBlock.Contains(m_CurBlock) && !m_LastFrameBlock.Contains(m_CurBlock))
            {
                // AssetLoader.bLoadingLevel is true only while each load is awaited.
                AssetLoader.bLoadingLevel = true;
                yield return SceneManager.LoadSceneAsync(szSceneBlockFullPath, LoadSceneMode.Additive);
                AssetLoader.bLoadingLevel = false;
            }
            if (!m_LoadedBlock.Contains(m_CurBlock))
            {
                m_LoadedBlock.Add(m_CurBlock);
            }
        }

        // 加载周围的 
        for (int w = m_CurBlock.m_nWidthIndex - 1; w <= m_CurBlock.m_nWidthIndex + 1; w++)
        {
            for (int h = m_CurBlock.m_nHeightIndex - 1; h <= m_CurBlock.m_nHeightIndex + 1; h++)
            {
                // Walks the 3x3 square around the block: for block (1, 1) only (1, 2), (2, 1) and
                // (2, 2) stay, as indices below 1 are skipped and cells past the far edges return
                // null.
                if (w <= 0 || h <= 0)
                {
                    continue;
                }

                if (w == m_CurBlock.m_nWidthIndex && h == m_CurBlock.m_nHeightIndex)
                {
                    continue;
                }

                SceneBlockInfo _neighbour = GetBlock(w, h);

                if (_neighbour == null)
                {
                    continue;
                }

                //Load scene 
                szSceneBlockFullPath = GetBlockFullPath(_neighbour.m_nWidthIndex, _neighbour.m_nHeightIndex);
                if (szSceneBlockFullPath.Length > 0)
                {
                    if (!m_LoadedBlock.Contains(_neighbour) && !m_LastFrameBlock.Contains(_neighbour))
                    {
                        AssetLoader.bLoadingLevel = true;
                        yield return SceneManager.LoadSceneAsync(szSceneBlockFullPath, LoadSceneMode.Additive);
                        AssetLoader.bLoadingLevel = false;
                    }
                    if (!m_LoadedBlock.Contains(_neighbour))
                    {
                        m_LoadedBlock.Add(_neighbour);
                    }
                }
            }
        }

        // 与当前两帧的需要卸载的
        for (int i = 0; i < m_LastFrameBlock.Count; i++)
        {
            // Only blocks that left the 3x3 set are queued; they stay loaded until
            // UpdateUnLoadSceneBlock runs.
            if (m_LastFrameBlock[i] != null && !m_LoadedBlock.Contains(m_LastFrameBlock[i]))
            {
                m_UnLoadedBlock.Add(m_LastFrameBlock[i]);
            }
        }
        
        // Reached only when the block changed and all loads finished; bSameScene is passed through
        // unchanged.
        if (_delegate != null)
        {
            _delegate.Invoke(bSameScene);
        }
    }

    public void UpdateUnLoadSceneBlock()
    {
        // Unloads each queued block by path and empties the queue; unused assets are released and
        // a collection forced only if something was unloaded.
        bool bUnloaded = false;
        for (int i = 0; i < m_UnLoadedBlock.Count; i++)
        {
            if (m_UnLoadedBlock[i] != null)
            {
                UnLoadBlock(m_UnLoadedBlock[i]);
                bUnloaded = true;
            }
        }
        m_UnLoadedBlock.Clear();

        if (bUnloaded)
        {
            //卸载没有用到的资源 
            Resources.UnloadUnusedAssets();
            System.GC.Collect();
        }
    }

    private void LoadBlock(SceneBlockInfo _block)
    {
        // Same rules as the loading in UpdateLoadSceneBlock, but the load starts without waiting
        // or setting bLoadingLevel, and the block counts as loaded at once.
        if (_block == null)
        {
            return;
        }

        //Step 1: 加载小场景 
        string szSceneBlockFullPath = GetBlockFullPath(_block.m_nWidthIndex, _block.m_nHeightIndex);
        if (szSceneBlockFullPath.Length > 0)
        {
            if (!m_LoadedBlock.Contains(_block) && !m_LastFrameBlock.Contains(_block))
            {
                SceneManager.LoadSceneAsync(szSceneBlockFullPath, LoadSceneMode.Additive);
            }
            if (!m_LoadedBlock.Contains(_block))
            {
                m_LoadedBlock.Add(_block);
            }
        }
    }

    private void UnLoadBlock(SceneBlockInfo _block)
    {
        if (_block == null)
        {
            return;
        }

        string szSceneBlockFullPath = GetBlockFullPath(_block.m_nWidthIndex, _block.m_nHeightIndex);
        if (szSceneBlockFullPath.Length > 0)
        {
            SceneManager.UnloadScene(szSceneBlockFullPath);
        }
    }

    private bool IsSceneBlockUnloaded(SceneBlockInfo _block)
    {
        // Matches by indices rather than by reference, and checks only the pending queue.
        for (int i = 0; i < m_UnLoadedBlock.Count; i++)
        {
            if (m_UnLoadedBlock[i] == null)
            {
                continue;
            }

            if (_block.m_nWidthIndex == m_UnLoadedBlock[i].m_nWidthIndex && _block.m_nHeightIndex == m_UnLoadedBlock[i].m_nHeightIndex)
            {
                return true;
            }
        }
        return false;
    }


}
