/*
 * Checks the gallery and description screens: each show or open handler leaves only its own panel
 * visible among its siblings, the menu handler reverses that, and the description video opens and
 * closes. The handlers are called directly and activeSelf is compared afterwards; no frames run.
 */
using System;
using System.Linq;
using Xunit;

public class GalleryTests : SceneTest
{
    [Fact]
    public void J07_GalleryPanel()
    {
        var gallery = Add<GalleryPanel>();
        var panels = new[] { gallery.lifeVestPanel, gallery.oxygenMaskPanel, gallery.megaphonePanel, gallery.fireExtinguisherPanel, gallery.medicalKitPanel, gallery.seatbeltPanel };
        var shows = new Action[] { gallery.showLifeVestPanel, gallery.showOxygenMaskPanel, gallery.showMegaphonePanel, gallery.showFireExtinguisherPanel, gallery.showMedicalKitPanel, gallery.showSeatbeltPanel };
        for (var i = 0; i < shows.Length; i++)
        {
            // The show handlers hide the gallery, so each pass turns it and all six panels back
            // on; the assertion then proves the handler hid the other five rather than finding
            // them already hidden.
            gallery.gameObject.SetActive(true);
            Array.ForEach(panels, p => p.SetActive(true));
            shows[i]();
            Assert.Equal(new[] { panels[i] }, panels.Where(p => p.activeSelf));
            Assert.True(Hidden(gallery.gameObject));
        }
    }

    [Fact]
    public void J08_DescriptionAndMenu()
    {
        var description = Add<Description>();
        var panels = new[] { description.lifeVestPanel, description.oxygenMaskPanel, description.seatBeltPanel };
        var stages = new[] { description.before, description.during, description.post, description.btnExit, description.btnTitleScreen };
        var opens = new Action[] { description.lifeVestPanelOpen, description.oxygenPanelOpen, description.seatBeltPanelOpen };
        // The stage buttons are turned on once; the first open hides them and every later open
        // must leave them hidden.
        Array.ForEach(stages, s => s.SetActive(true));
        for (var i = 0; i < opens.Length; i++)
        {
            Array.ForEach(panels, p => p.SetActive(true));
            opens[i]();
            Assert.Equal(new[] { panels[i] }, panels.Where(p => p.activeSelf));
            Assert.True(Hidden(stages));
        }

        var menu = Add<Menu>();
        menu.seatBeltPanel.SetActive(true);
        // showMenu brings back every stage button and hides all three description panels, even one
        // left visible.
        menu.showMenu();
        Assert.True(Shown(menu.before, menu.during, menu.post, menu.btnExit, menu.btnTitleScreen));
        Assert.True(Hidden(menu.lifeVestPanel, menu.oxygenMaskPanel, menu.seatBeltPanel));
    }

    [Fact]
    public void J09_DescriptionVideo()
    {
        var description = Add<ShowDescriptionGallery>();
        var video = Add<VideoPlay>();
        var close = Add<CloseButton>();
        // The close button is given the same panel, video and text objects the other two scripts
        // use, so closePanel acts on what they showed.
        close.panel = description.panelDescription;
        close.videoPlayer = video.videoPlayer;
        close.txt_description = video.textDescription;
        video.textDescription.SetActive(true);

        description.showPanelDescription();
        Assert.True(Shown(description.panelDescription));
        video.showVideoPlayer();
        Assert.True(Shown(video.videoPlayer) && Hidden(video.textDescription));
        // Closing hides the video and the description panel and brings back the text and the name
        // button.
        close.closePanel();
        Assert.True(Shown(video.textDescription, close.nameButton) && Hidden(video.videoPlayer, description.panelDescription));
        description.showPanelDescription();
        description.closePanelDescription();
        Assert.True(Hidden(description.panelDescription));

        var lifeVest = Add<VideoPlayer>();
        lifeVest.showLifeVestVideo();
        Assert.True(Shown(lifeVest.lifeVestVideo));
    }
}
