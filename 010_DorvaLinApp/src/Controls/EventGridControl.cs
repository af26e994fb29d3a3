namespace DorvaLin.App.Controls;

/// <summary>
/// A two-column grid, label and value. Each row height is Auto, and every add method except
/// FillRight appends a new row.
/// </summary>
public class EventGridControl : Grid
{
    // pour le label et la ressource qui suit
    const int _nbColumn = 2;
    public int ColumnsCount => _nbColumn;

    public EventGridControl()
    {
        Padding = new Thickness(5, 5);
        // Both columns are 2*, so they share the width equally.
        ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
        ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
    }

    // methode d'insertion simple avec les views.
    // On ajoute une ligne si besoin et on ajoute la view concernée
    public void Concat(View view)
    {
        RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
        this.Add(view, 0, RowDefinitions.Count - 1);
        Grid.SetColumnSpan(view,_nbColumn);
    }

    public void Insert(int index, View view)
    {
        RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
        // Adds a row definition and places the view in it, column 0; only the position
        // in Children depends on index.
        base.Insert(index, view);
        Grid.SetRow(view, RowDefinitions.Count - 1);
        Grid.SetColumnSpan(view,_nbColumn);
    }

    public void Concat(View view, View secView)
    {
        RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
        this.Add(view, 0, RowDefinitions.Count - 1);
        this.Add(secView, 1, RowDefinitions.Count - 1);
    }
    public void ConcatLeft( View view)
    {
        RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
        this.Add(view, 0, RowDefinitions.Count - 1);
    }

    public void FillRight(View view)
    {
        // Has no row of its own; it fills column 1 of the last row, so ConcatLeft or Concat must
        // have been called first. With no rows, the computed row is -1.
        this.Add(view, 1, RowDefinitions.Count - 1);
    }
}
