/*
 * Exposes a set of named text entries as static read-only properties, each of which passes a
 * string key identical to its own name, along with resourceCulture, to ResourceManager.GetString
 * and returns what comes back. No value is stored in these properties: every read does a fresh
 * lookup, so the result depends on whatever resourceCulture holds at that moment. Because the
 * class is partial, ResourceManager and resourceCulture are declared elsewhere in it, and they are
 * the only state these properties share. The properties are ordered by comparing their names as
 * text rather than as numbers, which is why Prompt_148 sits between Prompt_1479 and Prompt_1480.
 */
namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {
        
        /// <summary>
        /// The key literal in the getter matches this property's name character for character. If
        /// the property or the literal is renamed without the other, the getter silently looks up a
        /// different entry, so the two must change together.
        /// </summary>
        public static string FILEPNUM_947_Prompt_1470 {
            get {
                // resourceCulture is read on every call rather than captured once. If it changes
                // between two reads of this property, the two reads can return different strings
                // for the same key.
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1470", resourceCulture);
            }
        }
        
        /// <summary>
        /// The property has a getter and no setter, so callers can read the text but cannot replace
        /// it. The only work done on a read is the single lookup below.
        /// </summary>
        public static string FILEPNUM_947_Prompt_1471 {
            get {
                // Whatever GetString returns goes straight to the caller. This getter adds no
                // fallback text, no trimming and no check for an absent entry, so callers handle
                // any such case themselves.
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1471", resourceCulture);
            }
        }
        
        /// <summary>
        /// Being static, this property needs no instance of the class. Every caller reads through
        /// the same ResourceManager and resourceCulture members, so a change to either one affects
        /// all of these properties at once.
        /// </summary>
        public static string FILEPNUM_947_Prompt_1472 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1472", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1473 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1473", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1474 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1474", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1475 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1475", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1476 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1476", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1477 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1477", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1478 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1478", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1479 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1479", resourceCulture);
            }
        }
        
        /// <summary>
        /// The names sort as text, not as numbers. "1479" comes before "148" because, at the third
        /// character, '7' is less than '8'. "148" then comes before "1480" because it is a prefix
        /// of it.
        /// </summary>
        public static string FILEPNUM_947_Prompt_148 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_148", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1480 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1480", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1481 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1481", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1482 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1482", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1483 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1483", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1484 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1484", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1485 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1485", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1486 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1486", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1487 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1487", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1488 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1488", resourceCulture);
            }
        }
        
        /// <summary>
        /// The same text ordering applies here: "1488" comes before "149" because '8' is less than
        /// '9' at the third character, and "149" comes before "1490" as its prefix.
        /// </summary>
        public static string FILEPNUM_947_Prompt_149 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_149", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1490 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1490", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1491 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1491", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1492 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1492", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1493 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1493", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1495 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1495", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1496 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1496", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1497 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1497", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1498 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1498", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1499 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1499", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_15 comes after Prompt_1499 because "15" differs from "1499" at the second
        /// character, where '5' is greater than '4'. It comes before Prompt_150 because "15" is a
        /// prefix of "150".
        /// </summary>
        public static string FILEPNUM_947_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_15", resourceCulture);
            }
        }
        
        /// <summary>
        /// "150" is a prefix of "1500", so Prompt_150 is placed just before the four-digit keys
        /// that start with those three characters.
        /// </summary>
        public static string FILEPNUM_947_Prompt_150 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_150", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1500 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1500", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1501 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1501", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1502 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1502", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1503 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1503", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1504 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1504", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1505 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1505", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1506 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1506", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1507 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1507", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1509 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1509", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_151 falls between Prompt_1509 and Prompt_1510: "1509" is less than "151" at the
        /// third character ('0' versus '1'), and "151" is a prefix of "1510".
        /// </summary>
        public static string FILEPNUM_947_Prompt_151 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_151", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1510 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1510", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1511 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1511", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1513 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1513", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1514 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1514", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1515 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1515", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1516 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1516", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1517 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1517", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1518 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1518", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1519 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1519", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same rule as above: Prompt_1519 sorts before Prompt_152 because '1' is less than '2' at
        /// the third character, and Prompt_152 comes before Prompt_1520 as its prefix.
        /// </summary>
        public static string FILEPNUM_947_Prompt_152 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_152", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1520 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1520", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1521 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1521", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1522 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1522", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1523 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1523", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1524 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1524", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1525 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1525", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1526 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1526", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1527 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1527", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1528 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1528", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1529 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1529", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_153 sits between Prompt_1529 and Prompt_1530. This follows from comparing "1529"
        /// with "153" at the third character ('2' versus '3').
        /// </summary>
        public static string FILEPNUM_947_Prompt_153 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_153", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1530 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1530", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1531 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1531", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1532 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1532", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1533 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1533", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1534 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1534", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1535 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1535", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1536 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1536", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1537 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1537", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1538 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1538", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1539 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1539", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_154 follows Prompt_1539: the two compare equal on "15" and then '3' is less than
        /// '4'. It comes before Prompt_1540 as that name's prefix.
        /// </summary>
        public static string FILEPNUM_947_Prompt_154 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_154", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1540 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1540", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1541 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1541", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1542 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1542", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1543 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1543", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1544 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1544", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1545 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1545", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1546 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1546", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1547 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1547", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1548 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1548", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1549 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1549", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_155 follows Prompt_1549 and comes before Prompt_1550, by the same comparison at
        /// the third character.
        /// </summary>
        public static string FILEPNUM_947_Prompt_155 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_155", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1550 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1550", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1551 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1551", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1552 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1552", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1553 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1553", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1554 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1554", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1555 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1555", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1556 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1556", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1557 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1557", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1558 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1558", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1559 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1559", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_156 comes after Prompt_1559 and before Prompt_1560. When placing a new entry,
        /// compare names character by character, not by numeric value.
        /// </summary>
        public static string FILEPNUM_947_Prompt_156 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_156", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1560 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1560", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1561 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1561", resourceCulture);
            }
        }
        
        /// <summary>
        /// Here Prompt_1565 follows Prompt_1561 directly. Each key is just a literal, so the
        /// position of a property in the list has no effect on the lookup.
        /// </summary>
        public static string FILEPNUM_947_Prompt_1565 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1565", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1566 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1566", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1567 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1567", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1568 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1568", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1569 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1569", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_157 sorts between Prompt_1569 and Prompt_1570 because "1569" is less than "157"
        /// at the third character.
        /// </summary>
        public static string FILEPNUM_947_Prompt_157 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_157", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1570 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1570", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1571 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1571", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1572 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1572", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1573 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1573", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1574 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1574", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1575 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1575", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1576 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1576", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1577 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1577", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1578 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1578", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1579 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1579", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_158 follows Prompt_1579: the two names compare equal on "15", and '7' is less
        /// than '8' at the next character.
        /// </summary>
        public static string FILEPNUM_947_Prompt_158 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_158", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1580 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1580", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1581 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1581", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1582 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1582", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1583 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1583", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1584 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1584", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1585 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1585", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1586 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1586", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1587 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1587", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1588 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1588", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1589 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1589", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_159 follows Prompt_1589 and comes before Prompt_1590, again decided at the third
        /// character.
        /// </summary>
        public static string FILEPNUM_947_Prompt_159 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_159", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1590 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1590", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1591 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1591", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1592 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1592", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1593 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1593", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1594 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1594", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1595 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1595", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1596 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1596", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1597 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1597", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1598 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1598", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1599 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1599", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_16 comes after Prompt_1599 because '6' is greater than '5' at the second
        /// character. It comes before Prompt_160 because "16" is a prefix of "160".
        /// </summary>
        public static string FILEPNUM_947_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_16", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_160 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_160", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_1601 follows Prompt_160 directly, since "160" is a prefix of "1601".
        /// </summary>
        public static string FILEPNUM_947_Prompt_1601 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1601", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1602 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1602", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1603 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1603", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1604 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1604", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1605 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1605", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1606 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1606", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1607 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1607", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1608 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1608", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1609 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1609", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_161 falls between Prompt_1609 and Prompt_1610, by comparing '0' with '1' at the
        /// third character.
        /// </summary>
        public static string FILEPNUM_947_Prompt_161 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_161", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1610 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1610", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1611 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1611", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1612 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1612", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1613 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1613", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1614 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1614", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1615 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1615", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1616 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1616", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1617 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1617", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1618 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1618", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1619 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1619", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_162 follows Prompt_1619: "1619" is less than "162" at the third character.
        /// </summary>
        public static string FILEPNUM_947_Prompt_162 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_162", resourceCulture);
            }
        }
        
        /// <summary>
        /// Here Prompt_163 follows Prompt_162 directly; the two names differ only at their third
        /// character.
        /// </summary>
        public static string FILEPNUM_947_Prompt_163 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_163", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_164 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_164", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_165 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_165", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_166 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_166", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_167 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_167", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_168 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_168", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_169 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_169", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_17 comes after Prompt_169 because '7' is greater than '6' at the second
        /// character. It comes before Prompt_170 because "17" is a prefix of "170".
        /// </summary>
        public static string FILEPNUM_947_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_17", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_170 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_170", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_171 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_171", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_172 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_172", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_173 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_173", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_174 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_174", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_175 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_175", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_176 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_176", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_177 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_177", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_178 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_178", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_179 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_179", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_18 follows Prompt_179 for the same reason: '8' is greater than '7' at the second
        /// character. It precedes Prompt_180 as that name's prefix.
        /// </summary>
        public static string FILEPNUM_947_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_18", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_180 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_180", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_181 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_181", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_182 ends this run. Like every property here, it returns the lookup result for its
        /// own name under the current resourceCulture.
        /// </summary>
        public static string FILEPNUM_947_Prompt_182 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_182", resourceCulture);
            }
        }
    }
}
