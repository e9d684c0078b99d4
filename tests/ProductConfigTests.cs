/*
 * These tests check how a woken product config feeds the rest of the program. Each test builds a
 * config through Host.WakeConfig with a name and a setup callback. The tests then read what the
 * config hands on: chapters copied into ActionList.Capitols, saved volumes picked up by a
 * SoundManager, and the warning text it logs. Both the config instance and ActionList.Capitols are
 * static state shared across calls.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using SelbeRio.Interface;
using SelbeRio.Interface.InterfacePlayList;
using SelbeRio.Sound;
using Xunit;

namespace SelbeRio.Tests
{
    public class ProductConfigTests
    {
        [Fact]
        public void StartUpAddsACapitolPerChapterInOrder()
        {
            List<CapitolList> chapters = new List<CapitolList>
            {
                new CapitolList { elements = new List<InterfaceAction> { new InterfaceAction(), new InterfaceAction() } },
                new CapitolList { elements = new List<InterfaceAction> { new InterfaceAction() } }
            };

            Host.WakeConfig("CONFIG", c => c.chapters = chapters);
            // The scene is loaded again: its config wakes a second time.
            ProductConfig config = Host.WakeConfig("CONFIG", c => c.chapters = chapters);

            // The config woken last is the one returned as the instance. Two wakes still leave a
            // count of 2, so the chapters are not added a second time.
            Assert.Same(config, ProductConfig.getInstance());
            Assert.Equal(2, ActionList.Capitols.Count);
            for (int i = 0; i < 2; i++)
            {
                // Equal compares the actions inside each list, while NotSame shows that each
                // capitol is a copy of its chapter's list.
                Assert.Equal(chapters[i].elements, ActionList.Capitols[i]);
                Assert.NotSame(chapters[i].elements, ActionList.Capitols[i]);
            }
        }

        [Fact]
        public void SoundManagerGetsTheSavedVolumes()
        {
            Host.WithDocuments(documents =>
            {
                Directory.CreateDirectory(Path.Combine(documents, "Saves"));
                // Each volume is an element named for a layer: 0.5 is expected on SFX, 0.25 on
                // VOICE and 0.75 on BACKGROUND.
                File.WriteAllText(Path.Combine(documents, "Saves", "settings.xml"),
                    "<Settings><sfxVolume>0.5</sfxVolume><voiceVolume>0.25</voiceVolume><backgroundVolume>0.75</backgroundVolume></Settings>");
                Host.WakeConfig("CONFIG", c =>
                {
                    c.SAVEFILE_FOLDER_NAME = "Saves";
                    c.SETTINGS_FILE_NAME = "settings.xml";
                });

                // The config has to be woken before this line, since the volumes are checked
                // straight after the component is added.
                SoundManager soundManager = new GameObject("Sound").AddComponent<SoundManager>();

                Assert.Equal(0.5f, soundManager.getLayerByName("SFX").Volume);
                Assert.Equal(0.25f, soundManager.getLayerByName("VOICE").Volume);
                Assert.Equal(0.75f, soundManager.getLayerByName("BACKGROUND").Volume);
            });
        }

        [Theory]
        [InlineData("  -pro ", "-pro")]
        [InlineData(null, null)]
        [InlineData(" Undefined ", null)]
        public void UpdatePackageSuffixIsTrimmedAndUndefinedIsNull(string suffix, string expected)
        {
            Assert.Equal(expected, ProductConfig.GetUpdatePackageSuffix(suffix));
        }

        [Fact]
        public void WarningListsUndefinedStringsAndMissingChaptersAndAddsNoCapitol()
        {
            // Capitols is shared static state, so the test compares against its earlier count
            // rather than zero.
            int before = ActionList.Capitols.Count;

            string unset = Host.Logged(() => Host.WakeConfig("CONFIG", c => { }));
            string empty = Host.Logged(() => Host.WakeConfig("CONFIG", c => c.chapters = new List<CapitolList>()));

            Assert.Contains("Warning: The following are/is UNDEFINED: PRODUCT_NAME,PACKAGE_NAME,PRODUCT_ID,VERSION_STRING,IAP_ITEM_NAME,GOOGLE_LICENSING_PUBLIC_KEY,SAVEFILE_FOLDER_NAME,SETTINGS_FILE_NAME,STREAMING_URL_BASE,DOWNLOAD_URL_BASE,CRASH_REPORTING_UUID,SECURITY_DATA,UPDATER_PACKAGE_SUFFIX,chapters\n", unset);
            // An empty chapter list is reported in the warning just like a null one.
            Assert.Contains(",UPDATER_PACKAGE_SUFFIX,chapters\n", empty);
            Assert.Equal(before, ActionList.Capitols.Count);
        }

        [Fact]
        public void DebugConfigPrintsNoWarning()
        {
            Assert.DoesNotContain("Warning", Host.Logged(() => Host.WakeConfig("CONFIG_DEBUG", c => { })));
        }
    }
}
