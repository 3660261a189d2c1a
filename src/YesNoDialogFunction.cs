/// <summary>
/// Dialog result callback; yes is true when yes was chosen.
/// </summary>
public delegate void YesNoDialogFunction( bool yes );
