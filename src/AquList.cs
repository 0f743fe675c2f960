/*
 * Builds and holds an in-memory catalogue of aquarium species, plus the tank and unit settings
 * that go with it. AquListInit must run first. It allocates both species arrays and the tank and
 * unit objects, sets their defaults, resets the count, and then fills the catalogue through one
 * AquListSet call per species. AquListSet writes a new AquClass into the slot given by its index,
 * builds a display name, and bumps AquListSize. The count therefore tracks the number of calls,
 * not the highest index. The selection array and its count start empty here.
 */
using System;
using System.Windows.Forms;

namespace AquAdvisor
{
    /// <summary>
    /// Holds all shared state as public fields. Other code reads and writes AquListItem,
    /// AquListItemSelected, AquTank and AquUnit directly, so none of them exist until AquListInit
    /// has run.
    /// </summary>
    class AquList
    {


        /// <summary>
        /// Catalogue slots, addressed by species ID. AquListSet stores each entry at the index it
        /// is given, so a slot's position equals its AquID.
        /// </summary>
        public AquClass[] AquListItem;
        /// <summary>
        /// Number of AquListSet calls since the last reset, not the highest filled index. It
        /// matches the filled-slot count only while the indices used have no gaps and no repeats.
        /// </summary>
        public int AquListSize;
        public AquTankClass AquTank;
        /// <summary>
        /// Same capacity as the catalogue. It is only allocated here and left empty;
        /// AquListSizeSelected is its fill count.
        /// </summary>
        public AquClass[] AquListItemSelected;
        public int AquListSizeSelected;
        /// <summary>
        /// Unit labels; AquListInit sets inch, gallon and Celsius as the defaults.
        /// </summary>
        public AquUnitClass AquUnit;


        /// <summary>
        /// Overwrites the count without touching the array, and always returns true. AquListInit
        /// calls it with 0 before filling, so the count restarts from zero.
        /// </summary>
        public bool AquListSetSize(int iSize)
        {
            AquListSize = iSize;
            return true;
        }


        /// <summary>
        /// Called once per AquListSet, so a repeated index still raises the count even though it
        /// only replaces a slot.
        /// </summary>
        public void AquListIncrSize()
        {
            AquListSize = AquListSize + 1;
        }

        /// <summary>
        /// Stores one species at slot AquIndex and always returns true. AquListInit must have
        /// allocated AquListItem first, or the first assignment throws NullReferenceException. An
        /// index of 300 or more throws IndexOutOfRangeException. Reusing an index silently replaces
        /// the earlier entry. Each numeric and text argument is copied into the field of the same
        /// meaning, in the order: minimum group, size, bio factor, space, four aggression values,
        /// biotope, diet, temperature range, pH range, GH range and minimum height.
        /// </summary>
        public bool AquListSet(int AquIndex, String AquComName, String AquSciName, int AquMinNum, double AquSize, double AquBioFactor, double AquSpaceFactor, double AquAggrSame,
             double AquAggrDiff, double AquAggrBreed, double AquAggrDefend, String AquBiotope, String AquDiet, int AquTempLow, int AquTempHigh, double AquPhLow, double AquPhHigh, int AquGHLow, int AquGHHigh, int AquMinHeight)
        {
            // A fresh object is created on every call, so per-species state left by earlier use,
            // such as a selected count, never carries over.
            AquListItem[AquIndex] = new AquClass();
            AquListItem[AquIndex].AquID = AquIndex;
            AquListItem[AquIndex].AquComName = AquComName;
            AquListItem[AquIndex].AquSciName = AquSciName;
            // The comparison is an exact, case-sensitive string match. Entries whose two names are
            // spelled identically get a single name instead of a duplicated pair.
            if (AquComName == AquSciName)
            {
                AquListItem[AquIndex].AquName = AquComName;
            }
            else
            {
                // For example, "Betta" with "Betta splendens" gives "Betta   (Betta splendens)",
                // with three spaces before the bracket.
                AquListItem[AquIndex].AquName = AquComName + "   (" + AquSciName + ")";
            }
            AquListItem[AquIndex].AquMinNum = AquMinNum;
            AquListItem[AquIndex].AquSize = AquSize;
            // Every species starts with none chosen; selection code elsewhere raises this value.
            AquListItem[AquIndex].AquNumSelected = 0;
            AquListItem[AquIndex].AquBioFactor = AquBioFactor;
            // The space argument is stored under AquMinSpace, so the parameter name and the field
            // name differ.
            AquListItem[AquIndex].AquMinSpace = AquSpaceFactor;
            AquListItem[AquIndex].AquAggrSameFactor = AquAggrSame;
            AquListItem[AquIndex].AquAggrDiffFactor = AquAggrDiff;
            AquListItem[AquIndex].AquAggrBreedFactor = AquAggrBreed;
            AquListItem[AquIndex].AquAggrDefend = AquAggrDefend;
            AquListItem[AquIndex].AquBiotope = AquBiotope;
            AquListItem[AquIndex].AquDiet = AquDiet;
            AquListItem[AquIndex].AquTempLow = AquTempLow;
            AquListItem[AquIndex].AquTempHigh = AquTempHigh;
            AquListItem[AquIndex].AquPhLow = AquPhLow;
            AquListItem[AquIndex].AquPhHigh = AquPhHigh;
            AquListItem[AquIndex].AquGHLow = AquGHLow;
            AquListItem[AquIndex].AquGHHigh = AquGHHigh;
            AquListItem[AquIndex].AquMinHeight = AquMinHeight;
            // The count rises only after every field is set; an exception above leaves the count
            // unchanged.
            AquListIncrSize();

            return true;
        }

        /// <summary>
        /// Resets all state and reloads the full catalogue. Calling it again discards earlier
        /// selections, because both arrays and both objects are reallocated. It always returns
        /// true.
        /// </summary>
        public bool AquListInit()
        {
            // Fixed capacity of 300. The highest index used below is 129, which leaves room for
            // more entries without resizing.
            AquListItem = new AquClass[300];

            AquListItemSelected = new AquClass[300];

            // The tank and unit objects are recreated here, so earlier tank dimensions or unit
            // choices do not survive a second init.
            AquTank = new AquTankClass();
            AquUnit = new AquUnitClass();

            // All dimensions start at zero and the tank-size filter is off, so no species is
            // excluded by tank size until these values are set.
            AquTank.AquDepth = 0;
            AquTank.AquGallon = 0;
            AquTank.AquHeight = 0;
            AquTank.AquLength = 0;
            AquTank.boolFilterByTankSize = false;

            // Marks the selection array as empty; its slots stay null.
            AquListSizeSelected = 0;

            AquUnit.AquTankDimension = "inch";
            AquUnit.AquTankVolume = "gallon";
            AquUnit.AquTemperature = "Celsius";

            // This reset must come before the AquListSet calls. Without it, a second init would
            // add the new calls on top of the old count, even though the array is new.
            AquListSetSize(0);

// The calls are ordered by name, not by index, which is why the indices jump around. Together they
// fill indices 0 through 129 with no gap, so AquListSize ends at 130.
AquListSet(114,"African Butterfly Fish","Pantodon buchholzi",1,4.8,2,432,2,2,2,3,"Congo","O",23,30,6,7.5,5,15,12);
AquListSet(115,"Albino Cory","Corydoras aeneus",6,2.5,1.2,200,1,1,1,2,"SA","O",22,27,6,8,5,19,12);
AquListSet(116,"Altolamprologus Calvus","Altolamprologus Calvus",1,5.6,1.8,576,3,3,3,3,"Tang","O",24,27,7.2,8.8,8,20,12);
AquListSet(117,"Altolamprologus Compressiceps","Altolamprologus Compressiceps",1,5,1.8,576,3,3,3,3,"Tang","O",24,28,7.2,9,7,20,12);


// The last argument, minimum height, is 10 for the shrimp entries, compared with 12 for most
// species and 18 for a few of the larger ones.
AquListSet(129,"Amano Shrimp","Caridina japonica",1,2,0.3,128,1,1,1,2,"Asia","O",15,27,6.5,8,5,20,10);

// Worked mapping for one row: minimum group 1, size 6, bio factor 2, space 360, aggression values
// 2, 3, 3 and 3, biotope "SA", diet "C", temperature 24 to 30, pH 6 to 8, GH 5 to 13, and minimum
// height 12.
AquListSet(0,"Angelfish","Pterophyllum scalare",1,6,2,360,2,3,3,3,"SA","C",24,30,6,8,5,13,12);

AquListSet(111,"Apistogramma agassizii","Apistogramma agassizii",1,2.5,1.8,240,2,2,3,3,"SA","O",25,29,5,7,0,12,12);

AquListSet(1,"Bala Shark","Balantiocheilos melanopterus",6,12,2,1296,1,3,3,4,"Asia","C",22,28,6,8,5,12,12);

AquListSet(2,"Betta","Betta splendens",1,2,2,72,1,1,2,2,"Asia","C",24,30,6,8,5,20,12);

AquListSet(3,"Black Neon Tetra","Hyphessobrycon herbertaxelrodi",6,1.6,1,128,1,1,1,1,"SA","O",24,27,5.5,7.5,8,16,12);

AquListSet(4,"Black Phantom Tetra","Hyphessobrycon megalopterus",6,2,1,128,1,3,1,3,"SA","C",22,28,6,7.5,12,18,12);

AquListSet(5,"Black Skirt Tetra","Gymnocorymbus ternetzi",6,2,1,128,1,3,1,3,"SA","C",20,28,6,8,5,19,12);

AquListSet(6,"Black Widow Tetra","Gymnocorymbus ternetzi",6,2.5,1,200,1,3,1,3,"SA","C",20,28,6,8,5,19,12);

AquListSet(7,"Bleeding Heart Tetra","Hyphessobrycon erythrostigma",6,2,1,200,1,1,1,1,"SA","O",23,28,5.6,7.2,10,15,12);

AquListSet(121,"Boeseman Rainbowfish","Melanotaenia boesemani",6,4,1.8,432,2,2,2,3,"Asia","O",27,30,7,8,10,20,12);

AquListSet(105,"Bolivian Ram","Mikrogeophagus altispinosus",1,3,1.8,288,2,2,3,3,"SA","O",25,26,6,8,3,12,12);

AquListSet(8,"Bristlenose Pleco","Ancistrus sp.",1,4.5,2.5,288,2,2,2,4,"SA","O",22,27,5.8,7.5,1,15,12);

AquListSet(9,"Bronze Cory","Corydoras aeneus",6,2.5,1.2,200,1,1,1,2,"SA","O",22,27,6,8,5,19,12);

AquListSet(10,"Butterfly Peacock","Aulonocara jacobfreibergi ",5,4,1.8,432,2,2,3,3,"Malawi","O",25,29,7.5,8.8,10,25,12);

AquListSet(11,"Cardinal Tetra","Paracheirodon axelrodi",6,2,1,128,1,1,1,1,"SA","O",23,27,4,7.4,5,12,12);

AquListSet(12,"Cherry Barb","Puntius titteya",6,2,1.3,200,1,1,1,1,"Asia","O",23,27,6,8,5,20,12);

AquListSet(13,"Chinese Algae Eater","Gyrinocheilus aymonieri",1,11,2,864,4,3,3,4,"Asia","H",24,28,6,8.3,5,19,12);

AquListSet(14,"Chocolate Gourami","Trichogaster leerii",1,2.5,1.8,200,2,2,3,3,"Asia","C",25,27,6,7,1,4,12);

AquListSet(15,"Clown Loach","Chromobotia macracanthus",3,16,1.5,432,2,2,2,4,"Asia","O",25,29,6,7.5,5,12,12);

AquListSet(16,"Common Pleco","Pterygoplichthys pardalis",1,24,3,1296,5,4,5,4,"SA","H",22,28,6,8,1,25,12);

AquListSet(17,"Congo Tetra","Phenacogrammus interruptus",6,3,1.3,432,1,1,1,2,"Congo","O",23,27,6,8,5,19,12);

AquListSet(18,"Convict","Cryptoheros nigrofasciatus",1,6,2,360,3,3,5,4,"CA","O",20,26,7,8,9,20,12);

AquListSet(19,"Cynotilapia Afra","Cynotilapia Afra",5,4,1.8,576,5,4,4,4,"Mbuna","O",23,28,8,8.5,10,20,12);
AquListSet(120,"Cyprichromis Leptosoma","Cyprichromis Leptosoma",8,5,1.5,864,2,2,2,4,"Tang","O",24,27,7.8,9,10,25,12);

AquListSet(20,"Diamond Tetra","Moenkhausia pittieri",6,2,1,200,1,1,1,1,"SA","O",24,28,6,7.5,5,12,12);

// Discus uses a minimum height of 18 and the narrow temperature range 28 to 31, so height and
// temperature filters treat it more strictly than most entries.
AquListSet(21,"Discus","Symphysodon aequifasciatus",6,6,2,576,1,1,2,2,"SA","C",28,31,5,7,1,8,18);

AquListSet(22,"Dwarf Gourami","Colisa lalia",1,2.5,1.8,128,2,2,3,2,"Asia","C",25,28,6,8,5,20,12);

AquListSet(23,"Ember Tetra","Hyphessobrycon amandae",6,0.8,1,128,1,1,1,1,"SA","O",24,28,6,7.5,5,19,12);

AquListSet(24,"Emperor Tetra","Nematobrycon palmeri",6,2,1,200,1,1,1,1,"SA","C",23,27,5.2,7.5,5,15,12);

AquListSet(25,"Endler","Poecilia wingei",1,1.3,1,128,1,1,1,2,"SA","O",24,30,6.4,7.8,5,25,12);

AquListSet(119,"Eretmodus Cyanostictus","Eretmodus Cyanostictus",1,3.2,1.8,432,3,3,3,4,"Tang","O",24,28,8,9,10,25,12);

AquListSet(26,"Firemouth","Thorichthys meeki",1,9,2,576,3,3,5,4,"CA","O",23,26,7,8,10,15,12);

AquListSet(27,"Flying Fox","Epalzeorhynchos kalopterus",1,5,1.8,360,3,3,3,3,"Asia","O",24,27,6.5,7.5,5,8,12);

AquListSet(28,"Frontosa","Cyphotilapia frontosa",5,12,2,1296,3,3,3,4,"Tang","O",24,26,7.8,9.5,10,100,12);

AquListSet(29,"German Blue Ram","Mikrogeophagus ramirezi",1,2,1.8,288,2,2,3,3,"SA","O",26,30,5,6,0,10,12);

AquListSet(128,"Ghost Shrimp","Palaemonetes sp.",1,2,0.3,128,1,1,1,2,"Asia","O",15,27,6.5,8,5,20,10);

AquListSet(30,"Giant Danio","Perilampus aequipinnatus",6,6,1.5,360,1,1,1,2,"Asia","C",22,25,6,8,5,20,12);

AquListSet(31,"Glass Catfish","Kryptopterus minor",6,3,1.4,288,1,1,1,2,"Asia","O",22,27,6.5,7.8,5,15,12);

AquListSet(32,"Glowlight Tetra","Hemigrammus erythrozonus",6,1,1,200,1,1,1,1,"SA","O",24,28,6,8,5,12,12);

// The temperature range 1 to 40 is far wider than any other entry's, so this species overlaps
// every other temperature range in the catalogue.
AquListSet(33,"Gold Fish","Carassius auratus ",1,12,3,648,2,2,2,3,"Asia","O",1,40,6,8,5,20,12);

AquListSet(34,"Golden Barb","Puntius gelius",6,2.5,1.3,288,1,1,1,1,"Asia","O",18,24,6,7,8,12,12);

AquListSet(123,"Golden Killifish","Aplocheilus Lineatus",1,4,1.8,360,3,3,3,3,"Asia","C",24,27,6,7.5,5,20,12);


AquListSet(35,"Green Terror","Aequidens rivulatus",1,12,2,1296,3,3,5,4,"SA","C",20,25,6.5,8,10,25,12);

AquListSet(36,"Guppy","Poecilia reticulata",3,2,2,200,1,1,1,2,"CA","O",18,28,6,8,10,20,12);

AquListSet(37,"Harlequin Rasbora","Trigonostigma heteromorpha",6,1.5,1,128,1,1,1,1,"Asia","C",22,25,5.5,7.2,5,12,12);

AquListSet(38,"Hatchet","Gasteropelecus sternicla",6,1.6,1,128,1,1,1,1,"SA","C",23,27,6,7.5,6,15,12);

AquListSet(39,"Hillstream Loach","Gastromyzon ctenocephalus",1,2.5,1.5,288,1,1,1,2,"Asia","O",18,24,6.5,8,4,12,12);

AquListSet(40,"Honey Gourami","Trichogaster chuna",1,2.5,1.8,200,2,2,3,2,"Asia","C",22,28,6,8,5,20,12);

AquListSet(124,"Indian Glassfish","Parambassis ranga",1,3.2,1.8,288,2,2,3,3,"Asia","O",20,30,6.5,8,8,20,12);

// Space 9216 is the largest value in the catalogue, shared only with index 106.
AquListSet(41,"Iridescent Shark","Pangasius hypophthalmus",6,36,2,9216,1,1,1,4,"Asia","O",22,26,6,7.5,2,29,12);

AquListSet(42,"Jack Dempsey","Rocio octofasciatum",1,9,2,576,3,3,5,4,"CA","C",22,30,7,8,10,20,12);

AquListSet(43,"Julidochromis Dickfeldi","Julidochromis Dickfeldi",1,3,1.5,200,4,3,5,3,"Tang","C",24,26,8,8.5,15,20,12);

AquListSet(44,"Julidochromis Ornatus","Julidochromis Ornatus",1,3,1.5,200,4,3,5,3,"Tang","C",22,25,8,9,10,20,12);

AquListSet(45,"Julidochromis Regani","Julidochromis Regani",1,5,1.5,200,4,3,5,3,"Tang","C",22,25,8.2,9.2,8,15,12);

AquListSet(46,"Julidochromis Transcriptus","Julidochromis Transcriptus",1,3,1.5,200,4,3,5,3,"Tang","C",22,26,7.8,8.8,10,20,12);

AquListSet(47,"Julii Cory","Corydoras julii",6,2,1.2,200,1,1,1,2,"SA","O",25,28,6.5,7.8,2,25,12);

AquListSet(48,"Kenyi Cichlid","Pseudotropheus lombardoi",5,4.5,1.8,576,5,4,4,4,"Mbuna","H",24,28,8,8.5,10,20,12);

AquListSet(49,"Kissing Gourami","Helostoma temminckii",1,11,2,864,4,3,4,3,"Asia","C",22,28,6,8,5,20,12);

AquListSet(50,"Kribensis","Pelvicachromis pulcher",1,3,1.8,200,2,2,4,3,"Nigeria","O",24,27,5.5,8,5,20,12);

AquListSet(51,"Kuhli Loach","Pangio kuhlii",6,4,0.7,200,1,1,1,2,"Asia","O",24,30,5.5,7,4,8,12);


AquListSet(126,"Lampeye Killifish","Micropanchax macrophthalmus",6,1.6,1.5,200,1,1,1,2,"Africa","O",22,26,6.5,8.5,1,20,12);

AquListSet(52,"Lemon Tetra","Hyphessobrycon pulchripinnis",6,2,1,200,1,1,1,1,"SA","O",23,28,5.5,8,3,25,12);

AquListSet(113,"Leopard Bushfish","Ctenopoma acutirostre",1,8,2,576,3,3,3,3,"Congo","C",23,28,6,7.5,5,15,12);

AquListSet(125,"Leopard Danio","Danio rerio",6,2,1.2,200,1,1,1,2,"Asia","C",18,24,6,8,5,20,12);

AquListSet(53,"Melanochromis Auratus","Melanochromis Auratus",5,4,1.8,576,5,4,4,4,"Mbuna","O",22,27,7,8.5,10,20,12);

AquListSet(54,"Molly","Poecilia sphenops",3,2.5,2,200,1,1,1,2,"CA","H",18,28,7.5,8.5,10,30,12);

AquListSet(108,"Moonlight Gourami","Trichogaster microlepis",1,6,1.8,432,2,2,3,3,"Asia","C",25,30,6,7.5,2,25,12);

AquListSet(55,"Neolamprologus Brevis","Neolamprologus Brevis",1,2,1.5,128,2,2,3,2,"Tang","O",23,25,8,9,10,20,12);

AquListSet(56,"Neolamprologus Brichardi","Neolamprologus Brichardi",1,3.5,1.8,576,2,2,2,4,"Tang","O",22,25,8,9,10,20,12);

AquListSet(57,"Neolamprologus Leleupi","Neolamprologus Leleupi",1,3,2,432,4,4,5,4,"Tang","O",24,27,8,9.3,12,15,12);

AquListSet(58,"Neolamprologus Multifasciatus","Neolamprologus Multifasciatus",1,1.6,1.5,128,2,2,3,2,"Tang","C",23,28,7.8,8.7,10,20,12);

AquListSet(59,"Neolamprologus Similis","Neolamprologus Similis",1,1.7,1.5,128,2,2,3,2,"Tang","C",23,28,7.6,8.6,10,30,12);

AquListSet(60,"Neolamprologus Tretocephalus","Neolamprologus Tretocephalus",1,6,1.5,576,3,3,4,4,"Tang","C",23,27,7.5,8.5,8,12,12);

AquListSet(112,"Neon Dwarf Rainbowfish","Melanotaenia praecox",6,3,1.8,288,2,2,2,3,"Asia","O",23,28,6.8,7.5,5,15,12);

AquListSet(61,"Neon Tetra","Paracheirodon innesi",6,1.6,1,128,1,1,1,1,"SA","O",20,28,5,8,1,18,12);

AquListSet(62,"Nimbochromis Venustus","Nimbochromis Venustus",1,9,2,864,4,4,5,4,"Malawi","C",25,27,7.2,8.8,10,20,12);

AquListSet(63,"Ocellatus Gold","Lamprologus Ocellatus",1,2,2,200,4,3,5,3,"Tang","O",23,26,8,9,10,20,12);

AquListSet(64,"Oscar","Astronotus ocellatus",1,12,3,1296,3,3,5,4,"SA","C",22,27,6,8,5,20,12);

AquListSet(65,"Oto","Otocinclus vittatus",1,2,1.5,128,1,1,1,2,"SA","H",20,26,6,8,5,19,12);

AquListSet(66,"Panda Cory","Corydoras panda",6,1.6,1.2,200,1,1,1,2,"SA","O",19,28,6,7.5,2,25,12);

AquListSet(67,"Peacock Gudgeons","Tateurndina Ocellicauda",1,2.5,1.5,288,1,1,3,2,"Other","O",22,27,6,7.5,0,10,12);

AquListSet(68,"Pearl Gourami","Trichogaster leerii",1,4,1.8,200,2,2,3,2,"Asia","C",24,28,6,8,5,20,12);

AquListSet(69,"Pearly Ocellatus","Lamprologus Stappersi",1,2,2,200,4,3,5,3,"Tang","O",24,28,7.6,8.4,8,20,12);

AquListSet(70,"Penguin Tetra","Thayeria boehlkei",6,3,1,128,1,3,1,3,"SA","O",23,27,4,7.4,5,12,12);

AquListSet(71,"Peppered Cory","Corydoras paleatus",6,2.7,1.2,200,1,1,1,2,"SA","O",18,26,6,8,5,19,12);

AquListSet(72,"Pictus Catfish","Pimelodus pictus",1,4.3,2,360,3,3,3,3,"SA","C",21,26,6,8,5,19,12);

AquListSet(73,"Platy","Xiphophorus maculatus",3,2,2,200,1,1,1,2,"CA","O",18,25,7,8,10,20,12);

AquListSet(74,"Pseudotropheus Acei","Pseudotropheus Acei",5,4.5,1.8,432,3,3,3,4,"Mbuna","O",24,28,7.6,8.8,10,25,12);

AquListSet(75,"Pseudotropheus Demasoni","Pseudotropheus Demasoni",10,3,1.8,576,5,4,4,4,"Mbuna","H",24,28,7.6,8.8,10,25,12);

AquListSet(76,"Pseudotropheus Saulosi","Pseudotropheus Saulosi",5,3.5,1.8,432,3,3,3,4,"Mbuna","H",22,28,7.5,8.8,7,30,12);

AquListSet(77,"Pseudotropheus Socolofi","Pseudotropheus Socolofi",5,4.3,1.8,576,3,3,3,4,"Mbuna","O",24,28,7.6,8.8,10,25,12);

AquListSet(78,"Pygmy Cory","Corydoras pygmaeus",6,1.2,1.2,128,1,1,1,2,"SA","O",22,27,6,7.8,2,25,12);

AquListSet(79,"Rainbow Shark","Epalzeorhynchos frenatum",1,6,2,576,4,4,4,4,"Asia","H",22,26,6.5,7.5,12,16,12);

AquListSet(127,"Red Cherry Shrimp","Neocaridina heteropoda",1,1,0.3,128,1,1,1,2,"Asia","O",21,27,6.5,8,5,20,10);

AquListSet(80,"Red Shoulder Peacock","Aulonocara hansbaenschi",5,4.5,1.8,432,2,2,3,3,"Malawi","C",23,27,7.5,8.5,10,15,12);

AquListSet(81,"Red Tailed Black Shark","Epalzeorhynchos bicolor",1,6,2,576,4,4,4,4,"Asia","H",22,26,6.5,7.5,12,16,12);

AquListSet(109,"Red-Breasted Acara","Laetacara dorsigera",1,3.2,2,288,2,2,3,3,"SA","O",20,28,6,7.5,1,8,12);

AquListSet(82,"Rosy Barb","Puntius conchonius",6,5,2,360,1,1,1,1,"Asia","O",18,25,6,8,5,20,12);

AquListSet(83,"Royal Pleco","Panaque nigrolineatus",1,15,2.5,1296,3,3,3,3,"SA","H",22,26,6.5,7.5,2,15,12);

AquListSet(110,"Rubberlip Pleco","Chaetostoma sp. (L187a, b)",1,4.8,2.5,288,2,2,2,4,"SA","O",20,23,6.8,7.8,8,25,12);

AquListSet(84,"Rummynose Rasbora","Sawbwa resplendens",6,1.6,1,200,1,1,1,1,"Asia","O",22,24,7,8,12,20,12);

AquListSet(85,"Rummynose Tetra","Hemigrammus bleheri",6,1.5,1,200,1,1,1,1,"SA","O",23,26,5,7.6,5,12,12);

AquListSet(86,"Rusty Cichild","Iodotropheus Sprengerae",5,3.5,1.8,432,3,3,3,4,"Mbuna","O",26,28,7.8,8.6,10,20,12);

AquListSet(87,"Serpae Tetra","Hyphessobrycon eques",6,2,1,200,1,3,3,3,"SA","C",22,26,5,7.8,10,25,12);

AquListSet(122,"Severum","Heros severus",1,12,2,576,2,2,3,4,"SA","O",22,29,5.5,7,1,8,12);

AquListSet(88,"Siamese Algae Eater","Crossocheilus siamensis",1,5,2,288,1,1,1,3,"Asia","O",22,28,6.5,8,5,20,12);

AquListSet(106,"Silver Arowana","Osteoglossum bicirrhosum",1,36,2,9216,3,3,3,4,"SA","O",24,30,6,7,0,15,18);

AquListSet(89,"Silver Dollar","Metynnis hypsauchen",6,10,1.5,864,1,1,1,4,"SA","O",24,28,6,7.5,8,15,12);

AquListSet(90,"Skunk Cory","Corydoras arcuatus",6,1.8,1.2,200,1,1,1,2,"SA","O",22,26,6.5,7.5,3,17,12);

AquListSet(91,"Skunk Loach","Yasuhikotakia morleti",1,4,1.5,360,3,3,3,3,"Asia","O",24,29,6.4,7.8,5,12,12);

AquListSet(107,"Spotted Gar","Lepisosteus oculatus",1,24,2,7200,3,3,3,4,"NA","C",12,20,6,8,5,25,18);

AquListSet(92,"Sterbai Cory","Corydoras sterbai",6,2.5,1.2,200,1,1,1,2,"SA","O",21,26,6,7.2,2,25,12);

AquListSet(93,"Swordtail","Xiphophorus hellerii",3,4,2,360,1,1,1,2,"CA","H",18,27,7,8.3,9,20,12);

AquListSet(94,"Synodontis Multipunctatus","Synodontis Multipunctatus",3,5,1.5,432,1,1,1,4,"Tang","O",21,28,8,9,9,19,12);

AquListSet(118,"Synodontis Petricola","Synodontis Petricola",4,5,1.5,432,3,3,3,4,"Tang","O",24,28,7.5,8.5,10,35,12);

AquListSet(95,"Tiger Barb","Puntius tetrazona",6,2.5,1.3,288,1,3,3,3,"Asia","O",20,26,6,8,5,20,12);

AquListSet(96,"Tinfoil Barb","Barbodes schwanenfeldii",6,12,2,1296,1,1,1,2,"Asia","O",22,28,6.5,7.5,8,14,12);

// Both names carry the same trailing space, so they still compare equal and the display name is
// the single common name, trailing space included.
AquListSet(97,"Tropheus duboisi ","Tropheus duboisi ",7,5,1.8,864,3,3,3,4,"Tang","H",23,27,7.5,9.5,12,20,12);

AquListSet(98,"White Cloud Mountail Minnow","Tanichthys albonubes",6,1.6,1,200,1,1,1,2,"Asia","C",8,25,6,8,5,20,12);

AquListSet(99,"Yellow Lab","Labidochromis caeruleus",5,4,1.8,432,3,3,3,4,"Mbuna","O",23,28,7.5,8.6,9,16,12);

AquListSet(100,"Yellow Peacock","Aulonocara baensch",5,4.5,1.8,432,2,2,3,3,"Malawi","O",23,27,7.5,8.5,10,30,12);

AquListSet(101,"Yoyo Loach","Botia almorhae",3,4,1.5,360,1,1,1,2,"Asia","O",24,29,6,8,5,12,12);

AquListSet(102,"Zebra Danio","Danio rerio",6,2,1.2,200,1,1,1,2,"Asia","C",18,24,6,8,5,20,12);

AquListSet(103,"Zebra Loach","Botia striata",3,3,1.5,360,1,1,1,2,"Asia","O",23,26,6,8,5,12,12);

// This is the final entry. After it, the count has reached its loaded value and the method
// returns.
AquListSet(104,"Zebra Pleco","Hypancistrus zebra",1,3.2,2,288,1,1,1,3,"SA","C",26,30,6,7.5,5,15,12);

            return true;
        }

    }
}
