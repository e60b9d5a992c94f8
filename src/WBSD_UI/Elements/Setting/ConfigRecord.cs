namespace WBSD_UI.Elements.Setting
{
    public enum ConfigRecord
    {
        /// <summary>
        /// Zero, and so the default value of the enum.
        /// </summary>
        CR_NONE = 0,

        /// <summary>
        /// The first group, values 1 to 10.
        /// </summary>
        CR_P1BIB_NGB_COFFEE,
        CR_P1BIB_NGB_DECAF,
        CR_P1BIB_NGB_COFFEE_FOAMINO,
        CR_P1BIB_NGB_DECAF_FOAMINO,
        CR_P1BIB_NGB_COFFEE_FOAMINO_ICED,
        CR_P1BIB_NGB_DECAF_FOAMINO_ICED,
        CR_P1BIB_NGB_COFFEE_ICED,
        CR_P1BIB_NGB_DECAF_ICED,
        CR_P1BIB_NGB_TEA,
        CR_P1BIB_NGB_TEA_ICED,

        /// <summary>
        /// Values 11 to 22.
        /// </summary>
        CR_P1BIB_NGF_COFFEE,
        CR_P1BIB_NGF_DECAF,
        CR_P1BIB_NGF_COFFEE_FOAMINO,
        CR_P1BIB_NGF_DECAF_FOAMINO,
        CR_P1BIB_NGF_COFFEE_FOAMINO_ICED,
        CR_P1BIB_NGF_DECAF_FOAMINO_ICED,
        CR_P1BIB_NGF_COFFEE_ICED,
        CR_P1BIB_NGF_DECAF_ICED,
        CR_P1BIB_NGF_TEA,
        CR_P1BIB_NGF_TEA_ICED,
        CR_P1BIB_NGF_CHOC,
        CR_P1BIB_NGF_CHOC_ICED,

        /// <summary>
        /// Values 23 to 34.
        /// </summary>
        CR_1BIB_NGB_COFFEE,
        CR_1BIB_NGB_DECAF,
        CR_1BIB_NGB_COFFEE_FOAMINO,
        CR_1BIB_NGB_DECAF_FOAMINO,
        CR_1BIB_NGB_COFFEE_FOAMINO_ICED,
        CR_1BIB_NGB_DECAF_FOAMINO_ICED,
        CR_1BIB_NGB_COFFEE_MMP,
        CR_1BIB_NGB_DECAF_MMP,
        CR_1BIB_NGB_COFFEE_ICED,
        CR_1BIB_NGB_DECAF_ICED,
        CR_1BIB_NGB_TEA,
        CR_1BIB_NGB_TEA_ICED,

        /// <summary>
        /// Values 35 to 48.
        /// </summary>
        CR_1BIB_NGF_COFFEE,
        CR_1BIB_NGF_DECAF,
        CR_1BIB_NGF_COFFEE_FOAMINO,
        CR_1BIB_NGF_DECAF_FOAMINO,
        CR_1BIB_NGF_COFFEE_FOAMINO_ICED,
        CR_1BIB_NGF_DECAF_FOAMINO_ICED,
        CR_1BIB_NGF_COFFEE_MMP,
        CR_1BIB_NGF_DECAF_MMP,
        CR_1BIB_NGF_COFFEE_ICED,
        CR_1BIB_NGF_DECAF_ICED,
        CR_1BIB_NGF_TEA,
        CR_1BIB_NGF_TEA_ICED,
        CR_1BIB_NGF_CHOC,
        CR_1BIB_NGF_MILK,

        /// <summary>
        /// Values 49 to 64.
        /// </summary>
        CR_2BIB_NGB_COFFEE_COFFEE,
        CR_2BIB_NGB_COFFEE_COFFEE_SO,
        CR_2BIB_NGB_COFFEE_COFFEE_HF,
        CR_2BIB_NGB_DECAF_COFFEE,
        CR_2BIB_NGB_DECAF_DECAF,
        CR_2BIB_NGB_DECAF_DECAF_SO,
        CR_2BIB_NGB_DECAF_DECAF_HF,
        CR_2BIB_NGB_TEA_COFFEE,
        CR_2BIB_NGB_TEA_DECAF,
        CR_2BIB_NGB_TEA_TEA,
        CR_2BIB_NGB_TEA_TEA_SO,
        CR_2BIB_NGB_COFFEE_COFFEE_ICED,
        CR_2BIB_NGB_DECAF_COFFEE_ICED,
        CR_2BIB_NGB_DECAF_DECAF_ICED,
        CR_2BIB_NGB_TEA_COFFEE_ICED,
        CR_2BIB_NGB_TEA_DECAF_ICED,

        /// <summary>
        /// Values 65 to 96, ending with CR_2BIB_NGF_COFFEE_COFFEE_MMP_SO at 96.
        /// </summary>
        CR_2BIB_NGF_COFFEE_COFFEE,
        CR_2BIB_NGF_COFFEE_COFFEE_SO,
        CR_2BIB_NGF_COFFEE_COFFEE_HF,
        CR_2BIB_NGF_COFFEE_DECAF,
        CR_2BIB_NGF_DECAF_COFFEE,
        CR_2BIB_NGF_DECAF_DECAF,
        CR_2BIB_NGF_DECAF_DECAF_SO,
        CR_2BIB_NGF_DECAF_DECAF_HF,
        CR_2BIB_NGF_MILK_COFFEE,
        CR_2BIB_NGF_MILK_DECAF,
        CR_2BIB_NGF_MILK_TEA,
        CR_2BIB_NGF_COFFEE_MMP,
        CR_2BIB_NGF_DECAF_MMP,
        CR_2BIB_NGF_CHOCO_COFFEE,
        CR_2BIB_NGF_CHOCO_DECAF,
        CR_2BIB_NGF_COFFEE_TEA,
        CR_2BIB_NGF_DECAF_TEA,
        CR_2BIB_NGF_TEA_TEA,
        CR_2BIB_NGF_TEA_TEA_SO,
        CR_2BIB_NGF_COFFEE_COFFEE_ICED,
        CR_2BIB_NGF_COFFEE_COFFEE_ICED_SO,
        CR_2BIB_NGF_COFFEE_DECAF_ICED,
        CR_2BIB_NGF_DECAF_COFFEE_ICED,
        CR_2BIB_NGF_DECAF_DECAF_ICED,
        CR_2BIB_NGF_DECAF_DECAF_ICED_SO,
        CR_2BIB_NGF_MILK_COFFEE_ICED,
        CR_2BIB_NGF_MILK_DECAF_ICED,
        CR_2BIB_NGF_CHOCO_COFFEE_ICED,
        CR_2BIB_NGF_CHOCO_DECAF_ICED,
        CR_2BIB_NGF_COFFEE_TEA_ICED,
        CR_2BIB_NGF_DECAF_TEA_ICED,
        CR_2BIB_NGF_COFFEE_COFFEE_MMP_SO
    }
}
