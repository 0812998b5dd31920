/*
 * Checks the Resources class from outside: its static non-public Bitmap properties all load, its
 * ResourceManager is one cached instance that resolves icons by name, and a culture with no
 * satellite resources still yields the neutral icons.
 */
namespace RSSeditor.Tests {
    using System.Drawing;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;
    using RSSeditor.Properties;
    using Xunit;
    
    public class ResourcesTests {
        
        [Fact]
        public void EveryIconPropertyGivesABitmap() {
            PropertyInfo[] icons = typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.PropertyType == typeof(Bitmap)).ToArray();
            // The count is fixed, so adding or removing an icon resource breaks this test until
            // the number changes.
            Assert.Equal(190, icons.Length);
            foreach (PropertyInfo icon in icons) {
                Assert.True(icon.GetValue(null) is Bitmap, icon.Name + " gives no bitmap");
            }
        }
        
        [Fact]
        public void ResourceManagerIsCachedAndFindsIconsByName() {
            Assert.Same(Resources.ResourceManager, Resources.ResourceManager);
            Bitmap byName = (Bitmap)Resources.ResourceManager.GetObject("ActiveServerPage_11272_256x");
            Assert.Equal(Resources.ActiveServerPage_11272_256x.Size, byName.Size);
            // An unknown name must yield null rather than throw.
            Assert.Null(Resources.ResourceManager.GetObject("nope"));
        }
        
        [Fact]
        public void CultureWithoutSatelliteResourcesFallsBackToNeutralIcons() {
            try {
                Resources.Culture = new CultureInfo("fr-FR");
                Assert.Equal(new Size(32, 32), Resources.gear_32xLG.Size);
            }
            finally {
                // Culture is shared static state, so it is reset even on failure to keep it from
                // leaking into other tests.
                Resources.Culture = null;
            }
        }
    }
}
