#pragma warning disable 1591

namespace BelneLia.LanroVex.Localization {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class PromptResources {
        
        /// <summary>
        /// First key of this range. Reading it is a plain lookup with no setter. For example, with
        /// resourceCulture holding a French culture, the getter asks ResourceManager for the entry
        /// named FILEPNUM_16_Prompt_1595 under that culture and returns the result unchanged. To
        /// change what callers see, edit the resource data, not this class.
        /// </summary>
        public static string FILEPNUM_16_Prompt_1595 {
            get {
                // The key is a string literal, so the compiler does not tie it to the property
                // name. If the property is renamed, this literal must still name the resource
                // entry. If the entry is renamed, only this literal has to follow. The getter
                // caches nothing, so each read does a fresh lookup and picks up a changed
                // resourceCulture at once.
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1595", resourceCulture);
            }
        }
        
        /// <summary>
        /// Consecutive numbers do not link two entries. This getter looks up only the key 1596, and
        /// neither reads nor depends on the neighbouring 1595 or 1597.
        /// </summary>
        public static string FILEPNUM_16_Prompt_1596 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1596", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1597 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1597", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1598 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1598", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1599 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1599", resourceCulture);
            }
        }
        
        /// <summary>
        /// Members are ordered by comparing names character by character, not by numeric value.
        /// That is why 16 sits between 1599 and 160. Comparing "1599" with "16", the second
        /// characters are '5' and '6', and '5' is smaller, so 1599 comes first. Order has no effect
        /// on lookup, so a new key can go anywhere. Keeping this ordering makes a key easy to find
        /// among its neighbours.
        /// </summary>
        public static string FILEPNUM_16_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_16", resourceCulture);
            }
        }
        
        /// <summary>
        /// "16" is a prefix of "160", and a shorter prefix sorts ahead of any longer text that
        /// extends it. So 160 follows 16 directly. It is itself followed by the four-digit keys
        /// 1600 to 1609, which all begin with "160".
        /// </summary>
        public static string FILEPNUM_16_Prompt_160 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_160", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resumes the four-digit run named by the bounds in the path. Keys 1600 through 1609 share
        /// the prefix "160", so they come right after 160 and before 161.
        /// </summary>
        public static string FILEPNUM_16_Prompt_1600 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1600", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1601 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1601", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1602 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1602", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1603 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1603", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1604 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1604", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1605 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1605", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1606 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1606", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1607 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1607", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1608 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1608", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1609 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1609", resourceCulture);
            }
        }
        
        /// <summary>
        /// The same prefix rule places 161 here. Once every key starting with "160" has been
        /// listed, the three-digit key 161 comes before the 1610 to 1619 group that extends it.
        /// Comparing "1609" with "161", the third characters are '0' and '1', so 1609 is first.
        /// </summary>
        public static string FILEPNUM_16_Prompt_161 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_161", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1610 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1610", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1611 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1611", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1612 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1612", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1613 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1613", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1614 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1614", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1615 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1615", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1616 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1616", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1617 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1617", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1618 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1618", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1619 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1619", resourceCulture);
            }
        }
        
        /// <summary>
        /// Comparing "1619" with "162", the third characters are '1' and '2', so the whole 1610
        /// group ends before 162 begins. The three-digit key then leads its own group, 1620 to
        /// 1629.
        /// </summary>
        public static string FILEPNUM_16_Prompt_162 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_162", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1620 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1620", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1621 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1621", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1622 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1622", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1623 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1623", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1624 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1624", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1625 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1625", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1626 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1626", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1627 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1627", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1628 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1628", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1629 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1629", resourceCulture);
            }
        }
        
        /// <summary>
        /// Comparing "1629" with "163", the third characters '2' and '3' decide it, just as for
        /// 162. Each later three-digit key down to 175 takes its place by the same comparison.
        /// </summary>
        public static string FILEPNUM_16_Prompt_163 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_163", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1630 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1630", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1631 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1631", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1632 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1632", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1633 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1633", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1634 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1634", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1635 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1635", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1636 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1636", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1637 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1637", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1638 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1638", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1639 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1639", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each three-digit key from 160 upward is in this file even though the path names only
        /// 1595 and 1756 as bounds. In text order, every one of them falls between those two
        /// bounds. For example, "164" is greater than "1595" because '6' beats '5' at the second
        /// character, and less than "1756" because '6' is below '7'.
        /// </summary>
        public static string FILEPNUM_16_Prompt_164 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_164", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1640 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1640", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1641 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1641", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1642 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1642", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1643 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1643", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1644 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1644", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1645 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1645", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1646 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1646", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1647 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1647", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1648 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1648", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1649 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1649", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_165 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_165", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1650 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1650", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1651 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1651", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1652 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1652", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1653 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1653", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1654 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1654", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1655 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1655", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1656 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1656", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1657 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1657", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1658 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1658", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1659 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1659", resourceCulture);
            }
        }
        
        /// <summary>
        /// 166 is looked up exactly like the four-digit keys around it. The number of digits
        /// matters only for where the member sits in the file, never for how the value is fetched.
        /// </summary>
        public static string FILEPNUM_16_Prompt_166 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_166", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1660 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1660", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1661 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1661", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1662 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1662", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1663 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1663", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1664 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1664", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1665 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1665", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1666 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1666", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1667 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1667", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1668 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1668", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1669 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1669", resourceCulture);
            }
        }
        
        /// <summary>
        /// Comparing "1669" with "167", the third characters are '6' and '7', so 167 follows the
        /// 1660 group. It then heads the 1670 to 1679 keys that carry it as a prefix.
        /// </summary>
        public static string FILEPNUM_16_Prompt_167 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_167", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1670 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1670", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1671 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1671", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1672 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1672", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1673 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1673", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1674 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1674", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1675 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1675", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1676 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1676", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1677 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1677", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1678 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1678", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1679 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1679", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_168 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_168", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1680 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1680", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1681 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1681", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1682 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1682", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1683 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1683", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1684 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1684", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1685 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1685", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1686 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1686", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1687 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1687", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1688 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1688", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1689 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1689", resourceCulture);
            }
        }
        
        /// <summary>
        /// 169 is the last three-digit key whose second digit is 6. After the 1690 group, the next
        /// name differs at the second character and so starts a new block.
        /// </summary>
        public static string FILEPNUM_16_Prompt_169 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_169", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1690 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1690", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1691 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1691", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1692 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1692", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1693 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1693", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1694 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1694", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1695 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1695", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1696 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1696", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1697 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1697", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1698 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1698", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last key of the 1600 block. Every later member in this file has 7 as its second
        /// character.
        /// </summary>
        public static string FILEPNUM_16_Prompt_1699 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1699", resourceCulture);
            }
        }
        
        /// <summary>
        /// 17 follows 1699 because, comparing "1699" with "17", the second characters are '6' and
        /// '7'. Only 16 and 17 are two-digit keys inside these bounds. 15 would sort before 1595,
        /// since "15" is a prefix of it. 18 would sort after 1756, since '8' beats '7' at the
        /// second character.
        /// </summary>
        public static string FILEPNUM_16_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_17", resourceCulture);
            }
        }
        
        /// <summary>
        /// 170 has 17 as its prefix, so it comes directly after 17. The four-digit keys 1700 to
        /// 1709 then follow it, in the same way that 160 was followed by 1600 to 1609.
        /// </summary>
        public static string FILEPNUM_16_Prompt_170 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_170", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1700 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1700", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1701 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1701", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1702 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1702", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1703 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1703", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1704 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1704", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1705 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1705", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1706 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1706", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1707 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1707", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1708 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1708", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1709 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1709", resourceCulture);
            }
        }
        
        /// <summary>
        /// Comparing "1709" with "171", the third characters are '0' and '1', so the 1700 group
        /// closes before 171.
        /// </summary>
        public static string FILEPNUM_16_Prompt_171 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_171", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1710 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1710", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1711 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1711", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1712 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1712", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1713 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1713", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1714 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1714", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1715 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1715", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1716 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1716", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1717 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1717", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1718 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1718", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1719 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1719", resourceCulture);
            }
        }
        
        /// <summary>
        /// The same third-character comparison applies here: "1719" against "172" is decided by '1'
        /// against '2'.
        /// </summary>
        public static string FILEPNUM_16_Prompt_172 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_172", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1720 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1720", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1721 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1721", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1722 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1722", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1723 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1723", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1724 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1724", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1725 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1725", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1726 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1726", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1727 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1727", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1728 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1728", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1729 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1729", resourceCulture);
            }
        }
        
        /// <summary>
        /// 173 follows the 1720 group and precedes the 1730 group. The getter passes its own name
        /// as the key, just as the four-digit getters do.
        /// </summary>
        public static string FILEPNUM_16_Prompt_173 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_173", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1730 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1730", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1731 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1731", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1732 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1732", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1733 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1733", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1734 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1734", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1735 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1735", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1736 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1736", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1737 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1737", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1738 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1738", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1739 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1739", resourceCulture);
            }
        }
        
        /// <summary>
        /// 174 sits between 1739 and 1740 by the same rule, and it is fetched independently of
        /// both.
        /// </summary>
        public static string FILEPNUM_16_Prompt_174 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_174", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1740 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1740", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1741 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1741", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1742 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1742", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1743 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1743", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1744 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1744", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1745 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1745", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1746 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1746", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1747 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1747", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1748 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1748", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1749 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1749", resourceCulture);
            }
        }
        
        /// <summary>
        /// 175 is the last three-digit key inside these bounds. A key 176 would fall beyond the
        /// end: comparing "176" with "1756", the third characters are '6' and '5', so 176 sorts
        /// after 1756.
        /// </summary>
        public static string FILEPNUM_16_Prompt_175 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_175", resourceCulture);
            }
        }
        
        /// <summary>
        /// Starts the final group, which runs from 1750 to 1756. The group stops before 1759, so it
        /// is shorter than the earlier four-digit groups.
        /// </summary>
        public static string FILEPNUM_16_Prompt_1750 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1750", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1751 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1751", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1752 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1752", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1753 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1753", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1754 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1754", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1755 {
            get {
                // Returns the lookup result as it is, with no trimming, formatting or checks, the
                // same as every other getter here. Any handling of the text is left to the caller.
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1755", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last key of this range. A key such as 1757 would sort after it by the same comparison
        /// and would fall outside the bounds named in the path.
        /// </summary>
        public static string FILEPNUM_16_Prompt_1756 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1756", resourceCulture);
            }
        }
    }
}
