using Contracts;
using GenericUndoRedo;
using PriroNia;
using UndoRedoMementos;
using Xunit;

namespace PriroNia.Tests.Model
{
    /// <summary>
    /// Tests in one xUnit collection never run in parallel. These tests change the static OpMode.
    /// </summary>
    [Collection("PublicStaticVars")]
    public class UndoRedoTests
    {
        /// <summary>
        /// Only Documents is needed for the mementos to act on.
        /// </summary>
        class Context : DoxContext
        {
            public PriroNiaDoxCollection Documents { get; set; }
        }

        static Context NewContext()
        {
            PriroNiaDoc doc = new PriroNiaDoc();
            doc.LayoutName = "L";
            doc.Table1.Columns.Add("1");
            doc.Table1.Rows.Add("old");
            Context c = new Context { Documents = new PriroNiaDoxCollection() };
            c.Documents.Add(doc);
            return c;
        }

        static object Cell(Context c)
        {
            return c.Documents[0].Table1.Rows[0][0];
        }

        [Theory]
        [InlineData(OperatingModes.App)]
        [InlineData(OperatingModes.Plugin)]
        public void RecordedChangeIsUndoneAndRedone(OperatingModes mode)
        {
            // OpMode is static, so it is put back in finally even when an assert fails.
            OperatingModes before = PublicStaticVars.OpMode;
            PublicStaticVars.OpMode = mode;
            try
            {
                Context c = NewContext();
                UndoRedoHistory<DoxContext> history = new UndoRedoHistory<DoxContext>(c);
                // The memento is taken before the edit. Undo returns to "old", and redo to the
                // state it replaced.
                history.Do(new DoxCollectionMemento(c.Documents));
                c.Documents[0].Table1.Rows[0][0] = "new";

                history.Undo();
                Assert.Equal("old", Cell(c));
                // Only one step was recorded.
                Assert.False(history.CanUndo);
                Assert.True(history.CanRedo);

                history.Redo();
                Assert.Equal("new", Cell(c));
                Assert.True(history.CanUndo);
            }
            finally
            {
                PublicStaticVars.OpMode = before;
            }
        }

        [Fact]
        public void CompoundChangeIsUndoneAsOneStep()
        {
            Context c = NewContext();
            UndoRedoHistory<DoxContext> history = new UndoRedoHistory<DoxContext>(c);

            // A compound step with nothing recorded leaves nothing to undo.
            history.BeginCompoundDo();
            // A compound step with nothing recorded is not added to the history.
            history.EndCompoundDo();
            Assert.False(history.CanUndo);

            history.BeginCompoundDo();
            history.Do(new DoxCollectionMemento(c.Documents));
            c.Documents[0].Table1.Rows[0][0] = "first";
            // The second memento belongs to the same compound step. One undo returns to the state
            // before the first.
            history.Do(new DoxCollectionMemento(c.Documents));
            c.Documents[0].LayoutName = "renamed";
            history.EndCompoundDo();

            history.Undo();
            Assert.Equal("old", Cell(c));
            Assert.Equal("L", c.Documents[0].LayoutName);
            Assert.False(history.CanUndo);

            history.Redo();
            Assert.Equal("first", Cell(c));
            Assert.Equal("renamed", c.Documents[0].LayoutName);
        }
    }
}
