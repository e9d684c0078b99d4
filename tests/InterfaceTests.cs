using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using SelbeRio.Data;
using SelbeRio.Interface;
using Xunit;

namespace SelbeRio.Tests
{
    public class InterfaceTests
    {
        [Fact]
        public void RomanianTextsGiveTheLabelsTextAndEmptyForAnUnknownLabel()
        {
            ILanguageTable texts = new RomanianLanguageProvider();

            Assert.Equal("Actualizare", texts.getText("UPDATE_QUESTION_TITLE"));
            // The label is matched by exact case, and an unknown label gives an empty string, not
            // null.
            Assert.Equal("", texts.getText("update_question_title"));
        }

        [Fact]
        public void RomanianTextOfNullThrows()
        {
            Assert.Throws<ArgumentNullException>(() => new RomanianLanguageProvider().getText(null));
        }

        [Fact]
        public void ScalePulserGrowsOverHalfACycleShrinksBackAndRestsWhenEnded()
        {
            ScalePulser pulser = new GameObject("Logo").AddComponent<ScalePulser>();

            // With this vector and 1 s, the assertions expect x and y to reach 1.1 at half a cycle
            // while z stays 1.
            pulser.startPulsating(new Vector3(0.1f, 0.1f, 0f), 1f);
            // 0.5 s is 32 frames of 1/64 s, so the time sum is exact.
            EngineLoop.Run(0.5f);
            Vector3 grown = pulser.transform.localScale;
            EngineLoop.Run(0.5f);
            Vector3 shrunk = pulser.transform.localScale;
            // Ending a quarter cycle in checks that endPulsating returns the scale to rest from
            // mid-pulse.
            EngineLoop.Run(0.25f);
            pulser.endPulsating();
            EngineLoop.Run(0.5f);

            // Mid-pulse values are compared within 0.001, but the rest scale is compared exactly,
            // field by field, through Vector3's default struct equality.
            Assert.Equal(new[] { 1.1f, 1.1f, 1f }, new[] { grown.x, grown.y, grown.z }, (a, b) => Math.Abs(a - b) < 0.001f);
            Assert.Equal(new[] { 1f, 1f, 1f }, new[] { shrunk.x, shrunk.y, shrunk.z }, (a, b) => Math.Abs(a - b) < 0.001f);
            Assert.Equal(new Vector3(1f, 1f, 1f), pulser.transform.localScale);
        }

        [Fact]
        public void SceneLoaderButtonClickLoadsItsSceneElseTheOneNamedLikeIt()
        {
            GameObject set = new GameObject("Button");
            SceneLoaderButton button = set.AddComponent<SceneLoaderButton>();
            // The private sceneToLoad field is set by reflection, as the inspector would set it.
            typeof(SceneLoaderButton).GetField("sceneToLoad", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(button, "Options");
            GameObject named = new GameObject("Credits");
            // This button has no sceneToLoad, so its GameObject's name, Credits, is expected as
            // the scene.
            named.AddComponent<SceneLoaderButton>();
            EngineLoop.Run(EngineLoop.FrameTime);

            set.SendMessage("OnMouseUpAsButton");
            Assert.Equal("Options", SceneManager.GetActiveScene().name);
            named.SendMessage("OnMouseUpAsButton");
            Assert.Equal("Credits", SceneManager.GetActiveScene().name);
        }

        [Fact]
        public void SiteButtonClickOpensItsUrl()
        {
            GameObject site = new GameObject("Site");
            site.AddComponent<SiteButton>().url = "https://example.org/product";
            EngineLoop.Run(EngineLoop.FrameTime);

            Assert.Contains("OpenURL: https://example.org/product", Host.Logged(() => site.SendMessage("OnMouseUpAsButton")));
        }

        [Fact]
        public void MouseDownLoadsNoSceneAndOpensNoUrl()
        {
            GameObject scene = new GameObject("Unvisited");
            scene.AddComponent<SceneLoaderButton>();
            GameObject site = new GameObject("Site");
            site.AddComponent<SiteButton>();
            EngineLoop.Run(EngineLoop.FrameTime);

            string log = Host.Logged(() =>
            {
                // OnMouseDown is a press, not a click, so neither button should act.
                scene.SendMessage("OnMouseDown");
                site.SendMessage("OnMouseDown");
            });

            // The active scene is process-wide, and the unique name Unvisited keeps earlier tests
            // from matching it.
            Assert.NotEqual("Unvisited", SceneManager.GetActiveScene().name);
            Assert.DoesNotContain("OpenURL", log);
        }
    }
}
