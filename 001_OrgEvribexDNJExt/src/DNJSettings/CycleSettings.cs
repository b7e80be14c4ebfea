/*
 * Holds the Cycle control's options in the inherited keyed store, using the keys fx, timeout and
 * continuous. Each getter reads its value back through Get<T>. Cycle copies the whole object into
 * a fresh GenericSettingsObject and passes its text form to the cycle plugin.
 */
using System;
using Org.Evribex.DNJ.Settings;
using System.ComponentModel;

namespace Org.Evribex.DNJ.Ext.DNJSettings
{
    [Serializable]
    public class CycleSettings : GenericSettingsObject
    {
        [Description("name of transition effect (or comma separated names, ex: fade,scrollUp,shuffle) ")]
        [DefaultValue(CycleFx.none)]
        [NotifyParentProperty(true)]
        [RefreshProperties(RefreshProperties.Repaint)]
        public CycleFx Effect
        {
            get { return Get<CycleFx>("fx"); }
            set { base["fx"] = value; }
        }

        [NotifyParentProperty(true)]
        [RefreshProperties(RefreshProperties.Repaint)]
        [DefaultValue(4000)]
        [Description("milliseconds between slide transitions (0 to disable auto advance)")]
        public int TimeOut
        {
            get { return Get<int>("timeout"); }
            set { base["timeout"] = value; }
        }

        [DefaultValue(false)]
        [NotifyParentProperty(true)]
        [RefreshProperties(RefreshProperties.Repaint)]
        [Description("true to start next transition immediately after current one completes ")]
        public bool Continuous
        {
            get { return Get<bool>("continuous"); }
            set { base["continuous"] = value; }
        }

        /// <summary>
        /// Only timeout is written here, so it matches its DefaultValue of 4000. The fx and
        /// continuous keys are not stored until their setters run.
        /// </summary>
        public CycleSettings()
            : base()
        {
            this.TimeOut = 4000;
        }

        public override string ToString()
        {
            return base.ToString();
        }
    }

    /// <summary>
    /// Member names match the effect names given in the Effect description, such as fade, scrollUp
    /// and shuffle. The member none is the declared default.
    /// </summary>
    public enum CycleFx
    {
        none,
        blindX,
        blindY,
        blindZ,
        cover,
        curtainX,
        curtainY,
        fade,
        fadeZoom,
        growX,
        growY,
        scrollUp,
        scrollDown,
        scrollLeft,
        scrollRight,
        scrollHorz,
        scrollVert,
        shuffle,
        slideX,
        slideY,
        toss,
        turnUp,
        turnDown,
        turnLeft,
        turnRight,
        uncover,
        wipe,
        zoom,
    }
}
