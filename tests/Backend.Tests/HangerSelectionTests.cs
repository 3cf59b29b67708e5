/*
 * Drives hanger selection two ways. One is through Selector, built from the integer codes a host
 * program passes and read back by index. The other is through InputData directly, where one
 * changed field must make Select throw a named exception. Select fixes every dimension, so each
 * test varies only the codes it names. Sent reads the InputData that Selector built, so the
 * translation of codes into joist, header and slope values is checked apart from the hanger list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using BeldeVel;
using EvteRen.HangerSelector.Canada;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// Hanger selection through BeldeVel.Selector and the Canada library, on the stand-in native
    /// selector built from stubs/hanger.c.
    /// </summary>
    public class HangerSelectionTests
    {
        // A 1.5 x 9.25 joist of sawn SPF on a sawn SPF header 3.5 x 11.25 unless a test says
        // otherwise; codes as the host program passes them.
        static Selector Select(int joistMaterial = 0, int joistSpecies = 2, int joistScl = -1, int joistPly = 1,
            int headerMaterial = 0, int headerSpecies = 2, int headerScl = -1, bool bIsLedger = false,
            int style = 0, float slope = 0f, int end = 0)
        {
            // The positional order is the one SelectHanger's Program uses: joist material,
            // species, SCL type, depth, breadth and ply, then the same six for the header, then
            // the ledger flag and a second flag, then style, slope and end. The defaults give the
            // two-hanger baseline that other tests compare against.
            return new Selector(joistMaterial, joistSpecies, joistScl, 9.25, 1.5, joistPly,
                headerMaterial, headerSpecies, headerScl, 11.25, 3.5, 1, bIsLedger, false, style, slope, end, 100f, 100f, false, false);
        }

        static InputData Sent(Selector selector)
        {
            // Reads the private field m_iInputData by its name. If that field is renamed, GetField
            // returns null and this line throws NullReferenceException, so every test that uses
            // the helper fails instead of passing quietly.
            return (InputData)typeof(Selector).GetField("m_iInputData", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(selector);
        }

        [Fact]
        public void SelectorListsTheFittingHangersCheapestFirstWithTheirNails()
        {
            Selector selector = Select();

            Assert.Equal(2, selector.getOutputListCount());
            Assert.Equal("TX15", selector.getModel(0));
            Assert.Equal("FX15-9", selector.getModel(1));
            // Index 0 must be the cheaper model, so the list's order is checked here rather than
            // assumed.
            Assert.True(selector.getCostIndex(0) < selector.getCostIndex(1));
            Assert.Equal(1700, selector.getLoadCapacity(0));
            Assert.Equal(2.5, selector.getBearingLength(0));
            Assert.Equal(3, selector.getNailListCount(0));
            Assert.Equal("10d", selector.getNailName(0, 0));
            Assert.Equal("DALTATO_NAIL_10D", selector.getNailType(0, 0));
            // getNailUse returns the use as an integer code, so the enum is cast before comparing.
            Assert.Equal((int)NailUse.Header, selector.getNailUse(0, 0));
            Assert.Equal(4, selector.getNailQty(0, 0));
            Assert.False(selector.getStiffeners(0));
        }

        /// <summary>
        /// Material 3 ignores the species (-1) and takes the type from the SCL code 0 to 3. Every
        /// other material takes SCL -1 and is decided by the species. Species codes differ from the
        /// header's: for a joist, material 0 with species 0 is SawnSP, while for a header it is
        /// SawnDF. Glulam with species 3 maps to no type.
        /// </summary>
        [Theory]
        [InlineData(0, 2, -1, JoistType.SawnSPF)]
        [InlineData(0, 0, -1, JoistType.SawnSP)]
        [InlineData(2, 1, -1, JoistType.SawnHF)]
        [InlineData(1, 2, -1, JoistType.GlulamSPF)]
        [InlineData(1, 0, -1, JoistType.GlulamDFSP)]
        [InlineData(1, 3, -1, JoistType.None)]
        [InlineData(4, 0, -1, JoistType.IJoistDF1500)]
        [InlineData(4, 2, -1, JoistType.IJoistSPF1500)]
        [InlineData(3, -1, 0, JoistType.LVL_DFSP)]
        [InlineData(3, -1, 1, JoistType.LVL_SPF)]
        [InlineData(3, -1, 2, JoistType.PSL)]
        [InlineData(3, -1, 3, JoistType.LSL)]
        public void JoistCodesReachTheirJoistType(int material, int species, int scl, JoistType expected)
        {
            Selector selector = Select(joistMaterial: material, joistSpecies: species, joistScl: scl);

            Assert.Equal(expected, Sent(selector).JoistList[0].Type);
            // A joist of no type is refused by the selector and leaves no result.
            Assert.Equal(expected == JoistType.None ? 0 : 2, selector.getOutputListCount());
        }

        /// <summary>
        /// The ledger flag turns sawn and SCL codes into Ledger types, but glulam with the flag
        /// still gives GlulamSPF. As a ledger, material 0 with species -1 and SCL 0 gives
        /// LedgerLVL_DFSP. Species 3 as a ledger maps to no type and, as with joists, leaves no
        /// result.
        /// </summary>
        [Theory]
        [InlineData(0, 0, -1, false, HeaderType.SawnDF)]
        [InlineData(0, 1, -1, false, HeaderType.SawnSPF)]
        [InlineData(1, 2, -1, false, HeaderType.GlulamSPF)]
        [InlineData(4, 0, -1, false, HeaderType.IJoistDF1500)]
        [InlineData(3, -1, 1, false, HeaderType.LVL_SPF)]
        [InlineData(0, -1, 0, true, HeaderType.LedgerLVL_DFSP)]
        [InlineData(3, -1, 3, true, HeaderType.LedgerLSL)]
        [InlineData(0, 0, -1, true, HeaderType.LedgerDF)]
        [InlineData(0, 2, -1, true, HeaderType.LedgerSPF)]
        [InlineData(0, 3, -1, true, HeaderType.None)]
        [InlineData(1, 2, -1, true, HeaderType.GlulamSPF)]
        public void HeaderCodesReachTheirHeaderType(int material, int species, int scl, bool bIsLedger, HeaderType expected)
        {
            Selector selector = Select(headerMaterial: material, headerSpecies: species, headerScl: scl, bIsLedger: bIsLedger);

            Assert.Equal(expected, Sent(selector).Header.Type);
            Assert.Equal(expected == HeaderType.None ? 0 : 2, selector.getOutputListCount());
        }

        /// <summary>
        /// The sign and the end together give the direction: 4.5 at end 0 is Up and at end 1 is
        /// Down, and -4.5 reverses both. End 2 gives no slope whatever the angle, and 0.005 at end
        /// 0 counts as flat.
        /// </summary>
        [Theory]
        [InlineData(4.5f, 0, SlopeType.Up)]
        [InlineData(4.5f, 1, SlopeType.Down)]
        [InlineData(-4.5f, 0, SlopeType.Down)]
        [InlineData(-4.5f, 1, SlopeType.Up)]
        [InlineData(4.5f, 2, SlopeType.None)]
        [InlineData(0.005f, 0, SlopeType.None)]
        public void SlopeDirectionFollowsTheSignAndTheEnd(float slope, int end, SlopeType expected)
        {
            Slope sent = Sent(Select(slope: slope, end: end)).JoistList[0].Slope;

            Assert.Equal(expected, sent.Type);
            // The angle is always sent as the magnitude, even when the type is None, so 4.5 at end
            // 2 still carries 4.5. It is compared to five decimal places.
            Assert.Equal(Math.Abs(slope), sent.Angle, 5);
        }

        /// <summary>
        /// Style 0, the default, keeps both baseline models. Style 1 keeps only FX15-9 and style 2
        /// keeps only TX15, each then at index 0.
        /// </summary>
        [Theory]
        [InlineData(1, new[] { "FX15-9" })]
        [InlineData(2, new[] { "TX15" })]
        public void StyleFiltersTheModels(int style, string[] expected)
        {
            Selector selector = Select(style: style);

            Assert.Equal(expected.Length, selector.getOutputListCount());
            for (int i = 0; i < expected.Length; i++)
                Assert.Equal(expected[i], selector.getModel(i));
        }

        [Fact]
        public void DoubleJoistGetsOnlyDoubleWidthModelsAndIJoistGetsStiffeners()
        {
            Selector selector = Select(joistPly: 2);
            // A two-ply joist replaces the list with the double-width TX30 and FX30, and the
            // second of them needs a back block.
            Assert.Equal(new[] { "TX30", "FX30" }, new[] { selector.getModel(0), selector.getModel(1) });
            Assert.True(selector.getBackBlock(1));

            // Joist material 4 is an I-joist; FX15-9 stays second and now asks for stiffeners.
            selector = Select(joistMaterial: 4);
            Assert.Equal("FX15-9", selector.getModel(1));
            Assert.True(selector.getStiffeners(1));
        }

        [Fact]
        public void RejectedInputReachesTheGettersAsAnEmptyResult()
        {
            Selector selector = Select(joistPly: 0);

            Assert.Equal(0, selector.getOutputListCount());
            // Getters called with an index past the empty list return defaults (an empty string,
            // zero or false) rather than throwing. A host can therefore read index 0 without
            // checking the count first.
            Assert.Equal("", selector.getModel(0));
            Assert.Equal(0, selector.getNailListCount(0));
            Assert.Equal("", selector.getNailName(0, 0));
            Assert.False(selector.getBackBlock(0));
            Assert.Equal(0, selector.getLoadCapacity(0));
        }

        /// <summary>
        /// Each row pairs one change to an otherwise valid input with the exception type Select
        /// must throw for it. The style and sort rows cast values outside their defined members,
        /// and a TrussSPF header is refused with KingException.
        /// </summary>
        public static IEnumerable<object[]> RejectedInputs()
        {
            yield return new object[] { (Action<InputData>)(input => input.LoadDuration = 0), typeof(LoadException) };
            yield return new object[] { (Action<InputData>)(input => input.JoistList[0].Uplift = -1), typeof(UpliftException) };
            yield return new object[] { (Action<InputData>)(input => input.Header.Ply = 0), typeof(HeaderException) };
            yield return new object[] { (Action<InputData>)(input => input.JoistList[0].Type = JoistType.None), typeof(JoistException) };
            yield return new object[] { (Action<InputData>)(input => input.JoistList.Clear()), typeof(JoistException) };
            yield return new object[] { (Action<InputData>)(input => input.JoistList[0].Skew = new Skew(SkewType.Left, 50)), typeof(SkewException) };
            yield return new object[] { (Action<InputData>)(input => input.JoistList[0].Slope = new Slope(SlopeType.Up, -1)), typeof(SlopeException) };
            yield return new object[] { (Action<InputData>)(input => input.TFBend = new TFBend(TFBendType.Closed, 60)), typeof(TFException) };
            yield return new object[] { (Action<InputData>)(input => input.StyleType = (StyleType)7), typeof(StyleException) };
            yield return new object[] { (Action<InputData>)(input => input.SortType = (SortType)12), typeof(SortException) };
            yield return new object[] { (Action<InputData>)(input => input.Header.Type = HeaderType.TrussSPF), typeof(KingException) };
        }

        [Theory]
        [MemberData(nameof(RejectedInputs))]
        public void EachRejectionReachesItsException(Action<InputData> change, Type expected)
        {
            InputData input = new InputData(100, 100);
            input.Header = new Header(HeaderType.SawnSPF, 3.5, 11.25, 1);
            input.JoistList.Add(new Joist(JoistType.SawnSPF, 1.5, 9.25, 1, 500, 100));
            // Checked first, so that a throw below can only come from the single change.
            Assert.Equal(2, input.Select().Count);

            change(input);

            Assert.Throws(expected, () => input.Select());
        }

        [Fact]
        public void EnumerateModelsListsEveryNativeModelInOrder()
        {
            Assert.Equal(new[] { "FX15-5", "FX15-9", "TX15", "FX25-I", "FX30", "TX30" }, InputData.EnumerateModels());
        }

        /// <summary>
        /// Name falls back to the enum member name when a member has no display text, but NONE
        /// gives an empty string rather than its member name.
        /// </summary>
        [Theory]
        [InlineData(NailType.DALTATO_NAIL_16D25, "16dx2.5")]
        [InlineData(NailType.DALTATO_NAIL_NONE, "")]
        [InlineData(NailType.DALTATO_NAIL_N20A, "DALTATO_NAIL_N20A")]
        public void NailNameIsTheDisplayTextOrElseTheMemberName(NailType type, string expected)
        {
            Assert.Equal(expected, new Nail(NailUse.Joist, type, 4).Name);
        }

        /// <summary>
        /// Each assembly carries its own ShutdownStack, found by name and with a differently cased
        /// field. The instance is a Stack and of that type at once, as the cast and the invoke
        /// below both need.
        /// </summary>
        [Theory]
        [InlineData(typeof(InputData), "Runtime.ShutdownStack", "instance", "OnDomainUnload")]
        [InlineData(typeof(EvteRen.HangerSelector.HangerException), "System.Diagnostics.ShutdownStack", "Instance", "OnDomainUnload")]
        public void UnloadRunsThePushedHandlersLastFirst(Type inAssembly, string stackType, string instanceField, string handler)
        {
            Type type = inAssembly.Assembly.GetType(stackType);
            Stack stack = (Stack)type.GetField(instanceField, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            List<int> calls = new List<int>();
            stack.Push(new EventHandler((sender, e) => calls.Add(1)));
            stack.Push("not a handler");
            stack.Push(new EventHandler((sender, e) => calls.Add(2)));

            type.GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(stack, new object[] { null, EventArgs.Empty });

            // Handlers run in pop order, 2 before 1, and the string between them is passed over.
            // The stack ends empty, so the shared static instance is left clear.
            Assert.Equal(new[] { 2, 1 }, calls);
            Assert.Empty(stack);
        }
    }
}
