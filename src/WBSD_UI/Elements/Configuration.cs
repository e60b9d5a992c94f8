/*
 * Holds one fixed set of dispenser choices: three numbered slots, each with an Ingredient, a Mad,
 * a Foamino and a Cold value, plus unit-wide Foamino, Cold and Mmp values, SwitchOver, HighFlow
 * and a DispenserType. Only the constructor assigns the eighteen fields, and the properties only
 * read them, so an instance never changes after it is built. Equals compares all eighteen fields
 * with != and GetHashCode combines the hashes of the same eighteen. As a result, instances built
 * from equal arguments compare equal.
 */
namespace WBSD_UI.Elements
{
    public class Configuration
    {
        private Ingredient ingredient1;
        private Ingredient ingredient2;
        private Ingredient ingredient3;

        private Mad mad1;
        private Mad mad2;
        private Mad mad3;

        private Foamino foamino1;
        private Foamino foamino2;
        private Foamino foamino3;
        private Foamino foaminoUnit;

        private Mmp mmpUnit;

        private Cold cold1;
        private Cold cold2;
        private Cold cold3;
        private Cold coldUnit;

        private DispenserType type;
        private SwitchOver switchover;
        private HighFlow highflow;

        /// <summary>
        /// Arguments arrive grouped per slot (ingredient, mad, foamino, cold for slot 1, then slot
        /// 2, then slot 3), followed by the unit-wide values, switchover, highflow and type. This
        /// order differs from the field layout, so callers must follow the parameter list rather
        /// than the field order. Values are stored exactly as passed.
        /// </summary>
        public Configuration(Ingredient ingredient1, Mad mad1, Foamino foamino1, Cold cold1,
                             Ingredient ingredient2, Mad mad2, Foamino foamino2, Cold cold2,
                             Ingredient ingredient3, Mad mad3, Foamino foamino3, Cold cold3,
                             Foamino foaminoUnit, Cold coldUnit, Mmp mmpUnit, SwitchOver switchover, 
                             HighFlow highflow, DispenserType type)
        {
            this.ingredient1 = ingredient1;
            this.ingredient2 = ingredient2;
            this.ingredient3 = ingredient3;

            this.mad1 = mad1;
            this.mad2 = mad2;
            this.mad3 = mad3;

            this.foamino1 = foamino1;
            this.foamino2 = foamino2;
            this.foamino3 = foamino3;
            this.foaminoUnit = foaminoUnit;

            this.mmpUnit = mmpUnit;

            this.cold1 = cold1;
            this.cold2 = cold2;
            this.cold3 = cold3;
            this.coldUnit = coldUnit;

            this.switchover = switchover;
            this.highflow = highflow;
            this.type = type;
        }
        ///////////////////////////////////////////////////////////////////////
        public override int GetHashCode()
        {
            // Every field's hash is XORed into one value, and the leading 0 has no effect. XOR
            // ignores position, so two configurations whose ingredient1 and ingredient2 are
            // swapped get the same hash. Equals still tells them apart, because it compares slot
            // by slot.
            return 0 ^ (ingredient1.GetHashCode() ^ ingredient2.GetHashCode() ^ ingredient3.GetHashCode()) ^
                       (mad1.GetHashCode() ^ mad2.GetHashCode() ^ mad3.GetHashCode()) ^
                       (foaminoUnit.GetHashCode() ^ foamino1.GetHashCode() ^ foamino2.GetHashCode() ^ foamino3.GetHashCode()) ^
                       mmpUnit.GetHashCode() ^
                       (coldUnit.GetHashCode() ^ cold1.GetHashCode() ^ cold2.GetHashCode() ^ cold3.GetHashCode()) ^
                       (switchover.GetHashCode() ^ highflow.GetHashCode() ^ type.GetHashCode());
        }
        ///////////////////////////////////////////////////////////////////////
        public override bool Equals(object obj)
        {
            // The argument is cast to Configuration before any field is read.
            Configuration conf = (Configuration)obj;
            bool ret = true;

            // Each step can only clear ret, never set it back. One mismatch in any of the eighteen
            // fields therefore gives false, and every field is still compared after a mismatch.
            ret = conf.ingredient1 != ingredient1 ? false : ret;
            ret = conf.ingredient2 != ingredient2 ? false : ret;
            ret = conf.ingredient3 != ingredient3 ? false : ret;

            ret = conf.mad1 != mad1 ? false : ret;
            ret = conf.mad2 != mad2 ? false : ret;
            ret = conf.mad3 != mad3 ? false : ret;

            ret = conf.foaminoUnit != foaminoUnit ? false : ret;
            ret = conf.mmpUnit != mmpUnit ? false : ret;

            ret = conf.foamino1 != foamino1 ? false : ret;
            ret = conf.foamino2 != foamino2 ? false : ret;
            ret = conf.foamino3 != foamino3 ? false : ret;

            ret = conf.coldUnit != coldUnit ? false : ret;

            ret = conf.cold1 != cold1 ? false : ret;
            ret = conf.cold2 != cold2 ? false : ret;
            ret = conf.cold3 != cold3 ? false : ret;

            ret = conf.switchover != switchover ? false : ret;
            ret = conf.highflow != highflow ? false : ret;
            ret = conf.type != type ? false : ret;

            return ret;
        }
        ///////////////////////////////////////////////////////////////////////
        public Ingredient Ingredient1 { get { return ingredient1; } }
        public Ingredient Ingredient2 { get { return ingredient2; } }
        public Ingredient Ingredient3 { get { return ingredient3; } }

        public Mad Mad1 { get { return mad1; } }
        public Mad Mad2 { get { return mad2; } }
        public Mad Mad3 { get { return mad3; } }

        public Foamino Foamino1 { get { return foamino1; } }
        public Foamino Foamino2 { get { return foamino2; } }
        public Foamino Foamino3 { get { return foamino3; } }
        public Foamino FoaminoUnit { get { return foaminoUnit; } }

        public Mmp MmpUnit { get { return mmpUnit; } }
      
        public Cold Cold1 { get { return cold1; } }
        public Cold Cold2 { get { return cold2; } }
        public Cold Cold3 { get { return cold3; } }
        public Cold ColdUnit { get { return coldUnit; } }

        public SwitchOver SwitchOver { get { return switchover; } }
        public HighFlow HighFlow { get { return highflow; } }
    }
}
