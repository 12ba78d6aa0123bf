using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine;
using Xunit;
using static Game.Tests.TestWorld;

namespace Game.Tests
{
    /// <summary>
    /// Every window that UIInfo names has its prefab file under data/Resources/Prefab/UI, and it
    /// builds: Resources.Load gives a GameObject, holding the sub-panel for the entries that name one.
    /// The windows run (stubs/GameServer/windows.txt with windows.script) changes the second password.
    /// </summary>
    public class WindowsRunTests : IDisposable
    {

        public WindowsRunTests()
        {
            EnginePlayer.Reset();
            string data = Path.Combine(RepoRoot(), "data");
            EnginePlayer.SetPaths(data, Path.Combine(data, "StreamingAssets"), Path.GetTempPath(), Path.Combine(data, "Resources"));
        }

        public void Dispose()
        {
            EnginePlayer.Reset();
        }

        [Fact]
        public void EveryUIInfoPathHasAPrefabThatBuilds()
        {
            List<string> missing = new List<string>();
            foreach (FieldInfo field in typeof(UIInfo).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                UIPathData data = field.GetValue(null) as UIPathData;
                if (null == data)
                {
                    continue;
                }
                GameObject prefab = Resources.Load("Prefab/UI/" + data.path, typeof(GameObject)) as GameObject;
                if (null == prefab)
                {
                    missing.Add(field.Name + ": Prefab/UI/" + data.path);
                }
                else if (!string.IsNullOrEmpty(data.subName) && null == Utils.FindChildRecursive(prefab.transform, data.subName))
                {
                    missing.Add(field.Name + ": " + data.subName + " in Prefab/UI/" + data.path);
                }
            }
            Assert.True(missing.Count == 0, "no prefab or sub-panel for:\n" + string.Join("\n", missing));
        }

        [Fact]
        public void TheSecondPasswordChangesToOneOfAnotherLength()
        {
            using (HostRun run = new HostRun())
            {
                run.StartServer("windows.script");
                run.Start("windows.txt");
                run.ToEnd();
                // A confirmation of another length than the new password: 7209, nothing sent; then the change.
                Assert.Contains("Notice1/Label: \"The passwords do not match.\"", run.Client);
                Assert.Equal(1, HostRun.Count(run.Server, "CG_SET_OR_MODIFY_SECPASSWORD {"));
                Assert.Contains("CG_SET_OR_MODIFY_SECPASSWORD {optiontype=1 oldPassword=\"1234\" newPassword=\"567890\"", run.Server);
            }
        }
    }
}
