/*
 * Carries the card chip identification block: a fixed title and two integer chip values. Both
 * values stay -1 until the two-argument constructor or a setter assigns them.
 */
namespace MainSpace.TachoData
{
    internal class CardChipIdentification : IBlock
    {
        //0.5.0-CardChipidentification
        private string titleName = "0.5.0-CardChipidentification";
        private int icSerialNumber = -1;
        private int icManufacturingReference = -1;

        public CardChipIdentification()
        { }
        public CardChipIdentification(int icSerialNumber, int icManufacturingReference)
        {
            this.icSerialNumber = icSerialNumber;
            this.icManufacturingReference = icManufacturingReference;

        }
        /// <summary>
        /// There is no setter, so every instance reports the same title.
        /// </summary>
        public string TitleName { get => titleName; }
        public int IcSerialNumber { get => icSerialNumber; set => icSerialNumber = value; }
        public int IcManufacturingReference { get => icManufacturingReference; set => icManufacturingReference = value; }
    }
}
