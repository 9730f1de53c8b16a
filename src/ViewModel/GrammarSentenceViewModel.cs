/*
 * Holds the Level and Chapter values that navigation passes in through the query attributes, and
 * declares the commands the view binds to.
 */
using Language.Model;

namespace Language.ViewModel;

[QueryProperty(nameof(Level), nameof(Level))]
[QueryProperty(nameof(Chapter), nameof(Chapter))]
public class GrammarSentenceViewModel : BaseViewModel
    {
    int level;
    /// <summary>
    /// Unlike the generated properties in the explanation view model, setting Level or Chapter here
    /// only stores the value and raises no change notification or load.
    /// </summary>
    public int Level
        {
        get { return level; }
        set { level = value; }
        }

    int chapter;
    public int Chapter
        {
        get { return chapter; }
        set { chapter = value; }
        }

    /// <summary>
    /// View-Command
    /// </summary>
    public Command CheckCommand { get; }

    /// <summary>
    /// View-Command
    /// </summary>
    public Command MenuCommand { get; }

    /// <summary>
    /// View-Command
    /// </summary>
    public Command NextCommand { get; }

    /// <summary>
    /// View-Command
    /// </summary>
    public Command SolutionCommand { get; }

    /// <summary>
    /// View-Command
    /// </summary>
    public Command WordCommand { get; set; }

    public GrammarSentenceViewModel()
        {

        }
    }
