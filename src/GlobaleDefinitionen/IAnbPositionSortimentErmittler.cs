/*
 * Contract for entering assortments on ANB positions, either for a whole list that is returned or
 * for one position.
 */
using System.Collections.ObjectModel;

namespace GlobaleDefinitionen {
  public interface IAnbPositionSortimentErmittler {

    ObservableCollection<AnbPosition> TrageSortimenteEin(ObservableCollection<AnbPosition> liste);

    void TrageSortimenteFuerEin(AnbPosition position);
  }

}
