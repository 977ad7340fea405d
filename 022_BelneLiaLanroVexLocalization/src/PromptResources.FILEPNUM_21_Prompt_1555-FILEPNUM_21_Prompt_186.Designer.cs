namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {
        public static string FILEPNUM_21_Prompt_1555 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1555", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1556 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1556", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1557 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1557", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1558 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1558", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1559 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1559", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_156 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_156", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1560 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1560", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1561 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1561", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1562 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1562", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1563 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1563", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1564 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1564", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1565 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1565", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1566 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1566", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1567 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1567", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1568 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1568", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1569 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1569", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_157 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_157", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1570 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1570", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1571 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1571", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1572 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1572", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1573 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1573", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1574 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1574", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1575 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1575", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1576 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1576", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1577 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1577", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1578 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1578", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1579 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1579", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_158 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_158", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1580 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1580", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1581 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1581", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1582 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1582", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1583 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1583", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1584 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1584", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1585 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1585", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1586 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1586", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1587 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1587", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1588 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1588", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1589 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1589", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_159 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_159", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1590 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1590", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1591 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1591", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1592 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1592", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1593 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1593", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1594 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1594", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1595 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1595", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1596 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1596", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1597 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1597", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1598 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1598", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1599 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1599", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_16", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_160 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_160", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1600 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1600", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1601 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1601", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1602 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1602", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1603 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1603", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1604 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1604", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1605 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1605", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1606 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1606", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1607 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1607", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1608 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1608", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1609 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1609", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_161 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_161", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1610 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1610", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1611 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1611", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1612 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1612", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1613 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1613", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1614 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1614", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1615 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1615", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1616 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1616", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1617 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1617", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1618 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1618", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1619 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1619", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_162 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_162", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1620 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1620", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1621 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1621", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1622 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1622", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1623 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1623", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1624 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1624", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1625 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1625", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1626 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1626", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1627 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1627", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1628 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1628", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1629 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1629", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_163 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_163", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1630 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1630", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1631 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1631", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1632 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1632", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1633 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1633", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1634 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1634", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1635 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1635", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1636 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1636", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1637 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1637", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1638 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1638", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1639 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1639", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_164 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_164", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1640 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1640", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1641 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1641", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1642 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1642", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1643 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1643", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1644 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1644", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1645 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1645", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1646 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1646", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1647 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1647", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1648 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1648", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1649 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1649", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_165 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_165", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1650 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1650", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1651 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1651", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1652 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1652", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1653 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1653", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1654 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1654", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1655 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1655", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1656 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1656", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1657 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1657", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1658 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1658", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1659 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1659", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_166 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_166", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1660 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1660", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1661 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1661", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1662 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1662", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1663 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1663", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1664 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1664", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1665 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1665", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1666 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1666", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1667 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1667", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1668 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1668", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1669 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1669", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_167 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_167", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1670 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1670", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1671 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1671", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1672 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1672", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1673 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1673", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1674 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1674", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1675 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1675", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1676 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1676", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1677 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1677", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1678 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1678", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1679 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1679", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_168 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_168", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1680 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1680", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1681 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1681", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1682 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1682", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1683 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1683", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1684 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1684", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1685 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1685", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1686 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1686", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1687 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1687", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1688 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1688", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1689 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1689", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_169 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_169", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1690 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1690", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1691 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1691", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1692 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1692", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1693 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1693", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1694 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1694", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1695 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1695", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1696 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1696", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1697 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1697", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1698 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1698", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1699 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1699", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_17", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_170 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_170", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1700 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1700", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_1701 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1701", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_171 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_171", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_172 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_172", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_173 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_173", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_174 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_174", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_175 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_175", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_176 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_176", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_177 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_177", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_178 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_178", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_179 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_179", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_18", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_180 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_180", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_181 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_181", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_182 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_182", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_183 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_183", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_184 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_184", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_185 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_185", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_186 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_186", resourceCulture);
            }
        }
    }
}
