// Stands in for DevExpress: DevExpress.XtraRichEdit.RichEditControlOptions.
namespace DevExpress.XtraRichEdit
{
    public class RichEditControlOptions
    {
        public RichEditControlOptions()
        {
            Behavior = new RichEditBehaviorOptions();
            HorizontalRuler = new RulerOptions();
            VerticalRuler = new RulerOptions();
            HorizontalScrollbar = new ScrollbarOptions();
            VerticalScrollbar = new ScrollbarOptions();
            Hyperlinks = new HyperlinkOptions();
            TableOptions = new TableOptions();
        }

        public RichEditBehaviorOptions Behavior { get; private set; }

        public RulerOptions HorizontalRuler { get; private set; }

        public RulerOptions VerticalRuler { get; private set; }

        public ScrollbarOptions HorizontalScrollbar { get; private set; }

        public ScrollbarOptions VerticalScrollbar { get; private set; }

        public HyperlinkOptions Hyperlinks { get; private set; }

        public TableOptions TableOptions { get; private set; }
    }
}
